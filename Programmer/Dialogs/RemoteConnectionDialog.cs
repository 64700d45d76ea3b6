/*
 * Edits one ConnectionInformation through a form. Assigning Settings loads its values into the
 * controls, and reading Settings copies the controls back into that same object. The system-type
 * radio buttons drive most of the layout: their handler resets the default main port, shows or
 * hides the port, FTP and auxiliary-service controls, and forces a network connection for ECS.
 * Connect and Abort return OK and Cancel as the dialog result. Modems are listed once through
 * Tapi2App at construction, except in the two reduced editions, which instead hide most groups and
 * shrink the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Pelbetro.Programming;
using FENROREX.GUI;
using FENROREX.Logging;
using FENROREX.Services;
using FENROREX.Win32;
using Programmer.Branding;
using Programmer.Models;
using Programmer.Security;
using Programmer.Utilities;

namespace Programmer.Dialogs
{
	public class RemoteConnectionDialog : Form
	{
		/// <summary>
		/// InitializeComponent must create and wire the controls before the checks below raise
		/// their handlers. The branding block runs last so its hiding overrides the visibility that
		/// SystemTypeChanged set.
		/// </summary>
		public RemoteConnectionDialog(Database database)
		{
			InitializeComponent();

			// Checking ECS raises SystemTypeChanged, which sets the ECS default port and panel
			// visibility before any stored settings are applied.
			ecsSystemTypeButton.Checked = true;
			networkConnectionTypeButton.Checked = true;
			rbDefault.Checked = true;
			// Checking these defaults means a dialog whose Settings was never assigned still
			// reports default ports. Checking rbEntSvsDefault also disables its up-down through
			// EntSvsPortChanged.
			rbFTPDefault.Checked = true;
            rbEntSvsDefault.Checked = true;

            // Modem dialing is offered only for APS. SystemTypeChanged shows this button again
            // when APS is chosen.
            modemConnectionTypeButton.Visible = false;

		    BrandingManager brandingManager = BrandingManager.GetInstance();
            // These editions show only the address, default ports and login. No modems are listed,
            // so Settings returns a null Modem.
            if(brandingManager.IsEuProgrammer || brandingManager.IsTelnotecProgrammer)
            {
                systemTypeGroup.Visible = false;
                connectionTypeGroup.Visible = false;
                modemSettingsGroup.Visible = false;
                rbNotDefault.Visible = false;
                PortUpDownBtn.Visible = false;
                gbEntSvs.Visible = false;
                // Moves the remaining controls and the form up by 120 pixels to close the gap left
                // by the hidden groups.
                networkSettingsGroup.Location = new Point(networkSettingsGroup.Location.X, networkSettingsGroup.Location.Y - 120);
                loginInformationGroup.Location = new Point(loginInformationGroup.Location.X, loginInformationGroup.Location.Y - 120);
                connectButton.Location = new Point(connectButton.Location.X, connectButton.Location.Y - 120);
                abortButton.Location = new Point(abortButton.Location.X, abortButton.Location.Y - 120);
                this.Size = new Size(this.Size.Width, this.Size.Height - 120);
            }
            else
                listDataModems(modemBox);
		}

		/// <summary>
		/// Reading copies control state into _settings field by field and returns it. Writing loads
		/// the controls and then keeps the given object, so an EntSvsIPAddress with no matching box
		/// entry survives the round trip.
		/// </summary>
		public ConnectionInformation Settings
		{
			get
			{
				_settings.SystemType = this.ecsSystemTypeButton.Checked ? ConnectionInformation.SystemTypes.ECS : ConnectionInformation.SystemTypes.APS;
				_settings.ConnectionType = this.networkConnectionTypeButton.Checked ? ConnectionInformation.ConnectionTypes.Network : ConnectionInformation.ConnectionTypes.Modem;
				// The combo holds ModemInfo wrappers, so the Tapi2Device is unwrapped. With
				// nothing selected, as in the reduced editions or when no dial-out modem exists,
				// Modem is null.
				_settings.Modem = (this.modemBox.SelectedItem != null) ? ((ModemInfo)this.modemBox.SelectedItem).address : null;
				_settings.PhoneNumber = this.phoneNumberBox.Text;
				_settings.IPAddress = this.ipAddressBox.Address;
                // For example, with the default button checked, ECS stores 5001 and APS stores
                // 8980, whatever the up-down shows.
                _settings.IPPort = rbDefault.Checked ? _defaultIPPort : (int)PortUpDownBtn.Value;
                // When no auxiliary address was entered, the address already held by _settings is
                // kept.
                if(!this.ipAddressBoxEntSvs.Address.Equals(System.Net.IPAddress.None))
                {
                    _settings.EntSvsIPAddress = this.ipAddressBoxEntSvs.Address;
                }
                _settings.EntSvsPort = rbEntSvsDefault.Checked ? _defaultEntSvsPort : (int)EntSvsPortUpDwn.Value;
                // A non-default FTP choice has no input control and is stored as the fixed value
                // 1.
                _settings.FTPDataPort = rbFTPDefault.Checked ? _defaultFTPPort : 1;
                // Because the returned object is shared, unchecking the box also clears any
                // password it held before.
                _settings.Password = cbRememberPasswd.Checked ? this.passwordBox.Text : string.Empty;
				_settings.CustomerName = this.nameBox.Text;

				// This is the instance given to the setter, updated in place, so the caller's
				// object changes too.
				return _settings;
			}
			set
			{
				// A null value falls back to a fresh ConnectionInformation, so the controls load
				// that type's initial values.
				if (value == null)
				    value = new ConnectionInformation();

			    // Setting this raises SystemTypeChanged, which resets _defaultIPPort and re-checks
			    // rbDefault, so it must run before the port comparisons below.
			    if (value.SystemType == ConnectionInformation.SystemTypes.ECS)
			        this.ecsSystemTypeButton.Checked = true;
			    else
			        this.apsSystemTypeButton.Checked = true;
				if (value.ConnectionType == ConnectionInformation.ConnectionTypes.Network)
					this.networkConnectionTypeButton.Checked = true;
				else
					this.modemConnectionTypeButton.Checked = true;
				// Clearing the selection makes the getter report a null Modem until the user picks
				// one.
				if (value.Modem == null)
				{
					this.modemBox.SelectedItem = null;
				}
				else
				{
					// Matches by device name. With duplicate names the last one wins, and with no
					// match the first listed modem stays selected.
					foreach (ModemInfo info in this.modemBox.Items)
					{
						if (info.address.Name == value.Modem.Name)
						{
							this.modemBox.SelectedItem = info;
						}
					}
				}
				this.phoneNumberBox.Text = value.PhoneNumber;
				this.ipAddressBox.Address = value.IPAddress;
				// For example, an APS value with port 8980 checks the default button. An ECS value
				// with 7000 checks the custom button, which unchecks rbDefault so that PortChanged
				// enables the up-down, and then loads 7000.
				if (value.IPPort == this._defaultIPPort)
				{
					rbDefault.Checked = true;
				}
				else
				{
					this.rbNotDefault.Checked = true;
					// NumericUpDown throws if the value lies outside 6001–8000.
					this.PortUpDownBtn.Value = value.IPPort;
				}
				// No FTP port value is loaded into any control, so a non-default port comes back
				// from the getter as 1.
				if (value.FTPDataPort == this._defaultFTPPort)
				{
					rbFTPDefault.Checked = true;
				}
				else
				{
					this.rbFTPNotDefault.Checked = true;					
				}
                // Only a real address is copied, so an unset one leaves the box as it was.
                if (!value.EntSvsIPAddress.Equals(System.Net.IPAddress.None))
                {
                    this.ipAddressBoxEntSvs.Address = value.EntSvsIPAddress;
                }
                if (value.EntSvsPort == this._defaultEntSvsPort)
                {
                    rbEntSvsDefault.Checked = true;
                }
                else
                {
                    this.rbEntSvsNoDefault.Checked = true;
                    // Same 6001–8000 range as the main port; an out-of-range stored port throws
                    // here.
                    this.EntSvsPortUpDwn.Value = value.EntSvsPort;
                }
				this.passwordBox.Text = value.Password;
				this.nameBox.Text = value.CustomerName;

				// Stored only after every control is loaded, so a throw above leaves the previous
				// _settings in the field.
				this._settings = value;
			}
		}

		/// <summary>
		/// Disposes the designer's component container when called from Dispose(). The base Form
		/// disposes the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The setter's modem matching works only against the entries added here.
		/// </summary>
		static void listDataModems(ComboBox comboBox)
		{
			// Only dial-out data modems are listed. The break adds each device once even if it
			// reports the class twice.
			foreach (Tapi2Device device in Tapi2App.Instance.EnumerateDevices())
			{
				foreach (string clazz in device.DeviceClasses)
				{
					if (clazz == "comm/datamodem/dialout")
					{
						comboBox.Items.Add(new ModemInfo(device));
						break;
					}
				}
			}

			// Preselecting the first modem means the getter reports it even if the user never
			// opens the list.
			if (comboBox.Items.Count > 0)
			{
				comboBox.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Wraps a device so the combo displays its Name through ToString, while the getter still
		/// reaches the Tapi2Device through address.
		/// </summary>
		private class ModemInfo
		{
            public readonly Tapi2Device address;

            public ModemInfo(Tapi2Device a)
            {
                this.address = a;
            }

            public override string ToString()
            {
                return address.Name;
            }

		}

		/// <summary>
		/// Wired only to ecsSystemTypeButton's CheckedChanged, which fires on both check and
		/// uncheck, so choosing APS runs it too.
		/// </summary>
		private void SystemTypeChanged(object sender, EventArgs e)
		{
			// For example, switching to APS shows 8980 as the default. Any earlier custom port
			// choice is dropped.
			this._defaultIPPort = this.ecsSystemTypeButton.Checked ? 5001 : 8980;
			// Checking rbDefault fires PortChanged, which disables the up-down.
			rbDefault.Checked = true;
			this.rbDefault.Text = this._defaultIPPort.ToString();
            this.rbNotDefault.Visible = this.ecsSystemTypeButton.Checked;
            this.PortUpDownBtn.Visible = this.ecsSystemTypeButton.Checked;
            this.panelFTP.Visible = this.ecsSystemTypeButton.Checked;
		    this.gbEntSvs.Visible = this.ecsSystemTypeButton.Checked;
            this.modemConnectionTypeButton.Visible = apsSystemTypeButton.Checked;
            // ECS has no modem option, so network is forced.
            if(this.ecsSystemTypeButton.Checked)
               this.networkConnectionTypeButton.Checked = true; 
		}

		/// <summary>
		/// Wired only to the network button. Choosing modem unchecks it, so both choices reach here
		/// and the two groups swap visibility.
		/// </summary>
		private void connectionTypeChanged(object sender, EventArgs e)
		{
			this.networkSettingsGroup.Visible = this.networkConnectionTypeButton.Checked;
			this.modemSettingsGroup.Visible = this.modemConnectionTypeButton.Checked;
		}

		private void phoneNumberBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Accepts digits, control keys such as backspace, and the dialing characters - , ( ) *
			// #.
			e.Handled = (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '-') && (e.KeyChar != ',') && (e.KeyChar != '(') && (e.KeyChar != ')') && (e.KeyChar != '*') && (e.KeyChar != '#'));
		}

		private void PortChanged(object sender, EventArgs e)
		{
			// Wired only to rbDefault. Checking rbNotDefault unchecks it, so this runs for both.
			this.PortUpDownBtn.Enabled = this.rbNotDefault.Checked;
		}

        /// <summary>
        /// Wired only to rbEntSvsDefault, the same single-handler pattern as PortChanged.
        /// </summary>
        private void EntSvsPortChanged(object sender, EventArgs e)
        {
            this.EntSvsPortUpDwn.Enabled = this.rbEntSvsNoDefault.Checked;
        }
        
		/// <summary>
		/// Wired only to PortUpDownBtn's GotFocus.
		/// </summary>
		private void PortUpDownBtn_GotFocus(object sender, EventArgs e)
		{
			NumericUpDown n = sender as NumericUpDown;
			// Selects the whole number so typing replaces it.
			n.Select(0, n.Text.Length);
		}

		/// <summary>
		/// Shared by both port up-downs through their Validated events. It clamps a Value above the
		/// 8000 maximum when focus leaves.
		/// </summary>
		private void PortUpDownBtn_Validated(object sender, EventArgs e)
		{
			NumericUpDown n = sender as NumericUpDown;
			if (n.Value > n.Maximum)
			{
				n.Value = n.Maximum;
			}
		}

		/// <summary>
		/// Wired only to PortUpDownBtn's TextChanged, so the auxiliary up-down gets none of this
		/// filtering.
		/// </summary>
		private void PortUpDownBtn_TextChanged(object sender, EventArgs e)
		{
			NumericUpDown n = sender as NumericUpDown;
			// Lets the field be emptied while the user types.
			if (n.Text == "")
			{
				return;
			}
			long parsed;
			// Text with a minus sign or that isn't a whole number, such as "abc", resets to the
			// minimum "6001". Values below the minimum, such as "50", pass through unchanged here.
			if (n.Text.IndexOf('-') >= 0 || !System.Int64.TryParse(n.Text, out parsed))
			{
				n.Text = n.Minimum.ToString();
			}
			// For example, typing "9000" with a maximum of 8000 becomes "8000". Assigning Text
			// re-enters this handler with an in-range value.
			if (System.Int64.Parse(n.Text) > n.Maximum)
			{
				n.Text = n.Maximum.ToString();
			}
			// After the clamp above, the text can exceed four characters only with leading zeros.
			// For example, "07000" is rewritten to "8000", not "7000".
			if (n.Text.Length > n.Maximum.ToString().Length)
			{
				n.Text = n.Maximum.ToString();
			}
			// Puts the caret back at the end after the text was rewritten.
			n.Select(n.Text.Length, 1);
		}

		#region Designer created

		/// <summary>
		/// Text and positions come from the resource file through ApplyResources. Only
		/// ecsSystemTypeButton, networkConnectionTypeButton, rbDefault and rbEntSvsDefault get
		/// CheckedChanged handlers, and both up-downs are limited to 6001–8000.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoteConnectionDialog));
            this.systemTypeGroup = new System.Windows.Forms.GroupBox();
            this.apsSystemTypeButton = new System.Windows.Forms.RadioButton();
            this.ecsSystemTypeButton = new System.Windows.Forms.RadioButton();
            this.connectionTypeGroup = new System.Windows.Forms.GroupBox();
            this.modemConnectionTypeButton = new System.Windows.Forms.RadioButton();
            this.networkConnectionTypeButton = new System.Windows.Forms.RadioButton();
            this.modemSettingsGroup = new System.Windows.Forms.GroupBox();
            this.modemBox = new System.Windows.Forms.ComboBox();
            this.modemLabel = new System.Windows.Forms.Label();
            this.phoneNumberBox = new System.Windows.Forms.TextBox();
            this.phoneNumberLabel = new System.Windows.Forms.Label();
            this.loginInformationGroup = new System.Windows.Forms.GroupBox();
            this.cbRememberPasswd = new System.Windows.Forms.CheckBox();
            this.nameBox = new System.Windows.Forms.TextBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.passwordBox = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.connectButton = new System.Windows.Forms.Button();
            this.abortButton = new System.Windows.Forms.Button();
            this.networkSettingsGroup = new System.Windows.Forms.GroupBox();
            this.gbEntSvs = new System.Windows.Forms.GroupBox();
            this.EntSvsPortUpDwn = new System.Windows.Forms.NumericUpDown();
            this.ipAddressBoxEntSvs = new FENROREX.GUI.IPAddressBox();
            this.rbEntSvsNoDefault = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rbEntSvsDefault = new System.Windows.Forms.RadioButton();
            this.panelFTP = new System.Windows.Forms.Panel();
            this.ftpPortLabel = new System.Windows.Forms.Label();
            this.rbFTPDefault = new System.Windows.Forms.RadioButton();
            this.rbFTPNotDefault = new System.Windows.Forms.RadioButton();
            this.PortUpDownBtn = new System.Windows.Forms.NumericUpDown();
            this.rbNotDefault = new System.Windows.Forms.RadioButton();
            this.ipPortLabel = new System.Windows.Forms.Label();
            this.ipAddressBox = new FENROREX.GUI.IPAddressBox();
            this.ipAddressLabel = new System.Windows.Forms.Label();
            this.rbDefault = new System.Windows.Forms.RadioButton();
            this.systemTypeGroup.SuspendLayout();
            this.connectionTypeGroup.SuspendLayout();
            this.modemSettingsGroup.SuspendLayout();
            this.loginInformationGroup.SuspendLayout();
            this.networkSettingsGroup.SuspendLayout();
            this.gbEntSvs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EntSvsPortUpDwn)).BeginInit();
            this.panelFTP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PortUpDownBtn)).BeginInit();
            this.SuspendLayout();
            // 
            // systemTypeGroup
            // 
            this.systemTypeGroup.Controls.Add(this.apsSystemTypeButton);
            this.systemTypeGroup.Controls.Add(this.ecsSystemTypeButton);
            this.systemTypeGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.systemTypeGroup, "systemTypeGroup");
            this.systemTypeGroup.Name = "systemTypeGroup";
            this.systemTypeGroup.TabStop = false;
            // 
            // apsSystemTypeButton
            // 
            resources.ApplyResources(this.apsSystemTypeButton, "apsSystemTypeButton");
            this.apsSystemTypeButton.Name = "apsSystemTypeButton";
            // 
            // ecsSystemTypeButton
            // 
            resources.ApplyResources(this.ecsSystemTypeButton, "ecsSystemTypeButton");
            this.ecsSystemTypeButton.Name = "ecsSystemTypeButton";
            this.ecsSystemTypeButton.CheckedChanged += new System.EventHandler(this.SystemTypeChanged);
            // 
            // connectionTypeGroup
            // 
            this.connectionTypeGroup.Controls.Add(this.modemConnectionTypeButton);
            this.connectionTypeGroup.Controls.Add(this.networkConnectionTypeButton);
            this.connectionTypeGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.connectionTypeGroup, "connectionTypeGroup");
            this.connectionTypeGroup.Name = "connectionTypeGroup";
            this.connectionTypeGroup.TabStop = false;
            // 
            // modemConnectionTypeButton
            // 
            resources.ApplyResources(this.modemConnectionTypeButton, "modemConnectionTypeButton");
            this.modemConnectionTypeButton.Name = "modemConnectionTypeButton";
            // 
            // networkConnectionTypeButton
            // 
            resources.ApplyResources(this.networkConnectionTypeButton, "networkConnectionTypeButton");
            this.networkConnectionTypeButton.Name = "networkConnectionTypeButton";
            this.networkConnectionTypeButton.CheckedChanged += new System.EventHandler(this.connectionTypeChanged);
            // 
            // modemSettingsGroup
            // 
            this.modemSettingsGroup.Controls.Add(this.modemBox);
            this.modemSettingsGroup.Controls.Add(this.modemLabel);
            this.modemSettingsGroup.Controls.Add(this.phoneNumberBox);
            this.modemSettingsGroup.Controls.Add(this.phoneNumberLabel);
            this.modemSettingsGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.modemSettingsGroup, "modemSettingsGroup");
            this.modemSettingsGroup.Name = "modemSettingsGroup";
            this.modemSettingsGroup.TabStop = false;
            // 
            // modemBox
            // 
            this.modemBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.modemBox, "modemBox");
            this.modemBox.Name = "modemBox";
            // 
            // modemLabel
            // 
            this.modemLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.modemLabel, "modemLabel");
            this.modemLabel.Name = "modemLabel";
            // 
            // phoneNumberBox
            // 
            resources.ApplyResources(this.phoneNumberBox, "phoneNumberBox");
            this.phoneNumberBox.Name = "phoneNumberBox";
            this.phoneNumberBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.phoneNumberBox_KeyPress);
            // 
            // phoneNumberLabel
            // 
            this.phoneNumberLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.phoneNumberLabel, "phoneNumberLabel");
            this.phoneNumberLabel.Name = "phoneNumberLabel";
            // 
            // loginInformationGroup
            // 
            this.loginInformationGroup.Controls.Add(this.cbRememberPasswd);
            this.loginInformationGroup.Controls.Add(this.nameBox);
            this.loginInformationGroup.Controls.Add(this.nameLabel);
            this.loginInformationGroup.Controls.Add(this.passwordBox);
            this.loginInformationGroup.Controls.Add(this.passwordLabel);
            this.loginInformationGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.loginInformationGroup, "loginInformationGroup");
            this.loginInformationGroup.Name = "loginInformationGroup";
            this.loginInformationGroup.TabStop = false;
            // 
            // cbRememberPasswd
            // 
            resources.ApplyResources(this.cbRememberPasswd, "cbRememberPasswd");
            this.cbRememberPasswd.Checked = true;
            this.cbRememberPasswd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRememberPasswd.Name = "cbRememberPasswd";
            this.cbRememberPasswd.UseVisualStyleBackColor = true;
            // 
            // nameBox
            // 
            resources.ApplyResources(this.nameBox, "nameBox");
            this.nameBox.Name = "nameBox";
            // 
            // nameLabel
            // 
            this.nameLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.nameLabel, "nameLabel");
            this.nameLabel.Name = "nameLabel";
            // 
            // passwordBox
            // 
            resources.ApplyResources(this.passwordBox, "passwordBox");
            this.passwordBox.Name = "passwordBox";
            // 
            // passwordLabel
            // 
            this.passwordLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.passwordLabel, "passwordLabel");
            this.passwordLabel.Name = "passwordLabel";
            // 
            // connectButton
            // 
            this.connectButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.connectButton, "connectButton");
            this.connectButton.Name = "connectButton";
            // 
            // abortButton
            // 
            this.abortButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.abortButton, "abortButton");
            this.abortButton.Name = "abortButton";
            // 
            // networkSettingsGroup
            // 
            this.networkSettingsGroup.Controls.Add(this.gbEntSvs);
            this.networkSettingsGroup.Controls.Add(this.panelFTP);
            this.networkSettingsGroup.Controls.Add(this.PortUpDownBtn);
            this.networkSettingsGroup.Controls.Add(this.rbNotDefault);
            this.networkSettingsGroup.Controls.Add(this.ipPortLabel);
            this.networkSettingsGroup.Controls.Add(this.ipAddressBox);
            this.networkSettingsGroup.Controls.Add(this.ipAddressLabel);
            this.networkSettingsGroup.Controls.Add(this.rbDefault);
            this.networkSettingsGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.networkSettingsGroup, "networkSettingsGroup");
            this.networkSettingsGroup.Name = "networkSettingsGroup";
            this.networkSettingsGroup.TabStop = false;
            // 
            // gbEntSvs
            // 
            this.gbEntSvs.Controls.Add(this.EntSvsPortUpDwn);
            this.gbEntSvs.Controls.Add(this.ipAddressBoxEntSvs);
            this.gbEntSvs.Controls.Add(this.rbEntSvsNoDefault);
            this.gbEntSvs.Controls.Add(this.label1);
            this.gbEntSvs.Controls.Add(this.label2);
            this.gbEntSvs.Controls.Add(this.rbEntSvsDefault);
            resources.ApplyResources(this.gbEntSvs, "gbEntSvs");
            this.gbEntSvs.Name = "gbEntSvs";
            this.gbEntSvs.TabStop = false;
            // 
            // EntSvsPortUpDwn
            // 
            resources.ApplyResources(this.EntSvsPortUpDwn, "EntSvsPortUpDwn");
            this.EntSvsPortUpDwn.Maximum = new decimal(new int[] {
            8000,
            0,
            0,
            0});
            this.EntSvsPortUpDwn.Minimum = new decimal(new int[] {
            6001,
            0,
            0,
            0});
            this.EntSvsPortUpDwn.Name = "EntSvsPortUpDwn";
            this.EntSvsPortUpDwn.Value = new decimal(new int[] {
            6002,
            0,
            0,
            0});
            this.EntSvsPortUpDwn.Validated += new System.EventHandler(this.PortUpDownBtn_Validated);
            // 
            // ipAddressBoxEntSvs
            // 
            resources.ApplyResources(this.ipAddressBoxEntSvs, "ipAddressBoxEntSvs");
            this.ipAddressBoxEntSvs.Name = "ipAddressBoxEntSvs";
            // 
            // rbEntSvsNoDefault
            // 
            resources.ApplyResources(this.rbEntSvsNoDefault, "rbEntSvsNoDefault");
            this.rbEntSvsNoDefault.Name = "rbEntSvsNoDefault";
            // 
            // label1
            // 
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // rbEntSvsDefault
            // 
            resources.ApplyResources(this.rbEntSvsDefault, "rbEntSvsDefault");
            this.rbEntSvsDefault.Name = "rbEntSvsDefault";
            this.rbEntSvsDefault.CheckedChanged += new System.EventHandler(this.EntSvsPortChanged);
            // 
            // panelFTP
            // 
            this.panelFTP.Controls.Add(this.ftpPortLabel);
            this.panelFTP.Controls.Add(this.rbFTPDefault);
            this.panelFTP.Controls.Add(this.rbFTPNotDefault);
            resources.ApplyResources(this.panelFTP, "panelFTP");
            this.panelFTP.Name = "panelFTP";
            // 
            // ftpPortLabel
            // 
            this.ftpPortLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.ftpPortLabel, "ftpPortLabel");
            this.ftpPortLabel.Name = "ftpPortLabel";
            // 
            // rbFTPDefault
            // 
            resources.ApplyResources(this.rbFTPDefault, "rbFTPDefault");
            this.rbFTPDefault.Name = "rbFTPDefault";
            // 
            // rbFTPNotDefault
            // 
            resources.ApplyResources(this.rbFTPNotDefault, "rbFTPNotDefault");
            this.rbFTPNotDefault.Name = "rbFTPNotDefault";
            // 
            // PortUpDownBtn
            // 
            resources.ApplyResources(this.PortUpDownBtn, "PortUpDownBtn");
            this.PortUpDownBtn.Maximum = new decimal(new int[] {
            8000,
            0,
            0,
            0});
            this.PortUpDownBtn.Minimum = new decimal(new int[] {
            6001,
            0,
            0,
            0});
            this.PortUpDownBtn.Name = "PortUpDownBtn";
            this.PortUpDownBtn.Value = new decimal(new int[] {
            6001,
            0,
            0,
            0});
            this.PortUpDownBtn.TextChanged += new System.EventHandler(this.PortUpDownBtn_TextChanged);
            this.PortUpDownBtn.Validated += new System.EventHandler(this.PortUpDownBtn_Validated);
            this.PortUpDownBtn.GotFocus += new System.EventHandler(this.PortUpDownBtn_GotFocus);
            // 
            // rbNotDefault
            // 
            resources.ApplyResources(this.rbNotDefault, "rbNotDefault");
            this.rbNotDefault.Name = "rbNotDefault";
            // 
            // ipPortLabel
            // 
            this.ipPortLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.ipPortLabel, "ipPortLabel");
            this.ipPortLabel.Name = "ipPortLabel";
            // 
            // ipAddressBox
            // 
            resources.ApplyResources(this.ipAddressBox, "ipAddressBox");
            this.ipAddressBox.Name = "ipAddressBox";
            // 
            // ipAddressLabel
            // 
            this.ipAddressLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.ipAddressLabel, "ipAddressLabel");
            this.ipAddressLabel.Name = "ipAddressLabel";
            // 
            // rbDefault
            // 
            resources.ApplyResources(this.rbDefault, "rbDefault");
            this.rbDefault.Name = "rbDefault";
            this.rbDefault.CheckedChanged += new System.EventHandler(this.PortChanged);
            // 
            // RemoteConnectionDialog
            // 
            this.AcceptButton = this.connectButton;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.abortButton;
            this.ControlBox = false;
            this.Controls.Add(this.networkSettingsGroup);
            this.Controls.Add(this.abortButton);
            this.Controls.Add(this.connectButton);
            this.Controls.Add(this.loginInformationGroup);
            this.Controls.Add(this.modemSettingsGroup);
            this.Controls.Add(this.connectionTypeGroup);
            this.Controls.Add(this.systemTypeGroup);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RemoteConnectionDialog";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.systemTypeGroup.ResumeLayout(false);
            this.connectionTypeGroup.ResumeLayout(false);
            this.modemSettingsGroup.ResumeLayout(false);
            this.modemSettingsGroup.PerformLayout();
            this.loginInformationGroup.ResumeLayout(false);
            this.loginInformationGroup.PerformLayout();
            this.networkSettingsGroup.ResumeLayout(false);
            this.gbEntSvs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EntSvsPortUpDwn)).EndInit();
            this.panelFTP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PortUpDownBtn)).EndInit();
            this.ResumeLayout(false);

		}

		private Button connectButton;
		private Button abortButton;
		private GroupBox systemTypeGroup;
		private RadioButton apsSystemTypeButton;
		private RadioButton ecsSystemTypeButton;
		private GroupBox connectionTypeGroup;
		private RadioButton modemConnectionTypeButton;
		private RadioButton networkConnectionTypeButton;
		private GroupBox modemSettingsGroup;
		/// <summary>
		/// The DropDownList style means the selection is always one of the ModemInfo entries or
		/// none.
		/// </summary>
		private ComboBox modemBox;
		private Label modemLabel;
		private TextBox phoneNumberBox;
		private Label phoneNumberLabel;
		private GroupBox loginInformationGroup;
		private TextBox nameBox;
		private Label nameLabel;
		private TextBox passwordBox;
		private Label passwordLabel;
		private GroupBox networkSettingsGroup;
		private IPAddressBox ipAddressBox;
		private Label ipAddressLabel;
		private RadioButton rbDefault;
		private RadioButton rbNotDefault;
		private NumericUpDown PortUpDownBtn;
		private Label ipPortLabel;
		private Label ftpPortLabel;
		private RadioButton rbFTPDefault;
		private RadioButton rbFTPNotDefault;
		private Panel panelFTP;
        private CheckBox cbRememberPasswd;
        private GroupBox gbEntSvs;
        private NumericUpDown EntSvsPortUpDwn;
        private IPAddressBox ipAddressBoxEntSvs;
        private RadioButton rbEntSvsNoDefault;
        private Label label1;
        private Label label2;
        private RadioButton rbEntSvsDefault;
        /// <summary>
        /// Starts as an empty object, so reading Settings before it was ever assigned still works.
        /// The setter replaces it with the caller's instance.
        /// </summary>
        private ConnectionInformation _settings = new ConnectionInformation();
		private Container components = null;

		#endregion

        /// <summary>
        /// Starts at the ECS value 5001. SystemTypeChanged rewrites it to 5001 or 8980 on each
        /// system-type change, and both the getter and the setter compare against the current
        /// value.
        /// </summary>
        private int _defaultIPPort = 5001;
		private int _defaultFTPPort;
        /// <summary>
        /// 4511 lies below the up-down's 6001 minimum, so it can only be chosen through the default
        /// button.
        /// </summary>
        private int _defaultEntSvsPort = 4511;
	}
}
