/*
 * A Windows Forms dialog that looks up license keys from a license web service by account number
 * and a hex serial, shows them in a grid and stores them in a local cache. On load it reads the
 * serial from the device connection, if there is one, and checks that the server can be reached.
 * Two stacked panels share one spot: the lookup panel, and a panel shown instead whenever the
 * server can't be reached. The form closes when the connection it was given is disposed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Principal;

using FENROREX.Configuring;
using FENROREX.Licensing;
using FENROREX.Licensing.Types;

using Programmer.Branding;
using Programmer.Utilities;

namespace Programmer.Dialogs
{
	public class LookupLicenseKeysDialog : Form
	{
		private readonly TraceSwitch _tracing = new TraceSwitch(typeof(CreateLicenseKeysDialog).FullName, "");

		private Panel panel404;
		private Container components;
		private Label lblUnableToConnect;
		private RichTextBox rtbOptions;
		private Label lblCcsuSerial;
		private Label lblCcsuSerialValue;

		/// <summary>
		/// May be null; when it is, the dialog works without a device and the serial must be typed
		/// in.
		/// </summary>
		private readonly PelbetroConnection _connection;
		private readonly Preferences _preferences;
		/// <summary>
		/// Holds the last six characters of a 12-character downloaded serial, or stays empty.
		/// </summary>
		private String _serialNo = "";
		private DataGrid dataGridLicenseKeys;
		private DataGridTableStyle dataGridTableStyle;

		private Label lblCcsuSerialNo;
		private TextBox tbCcsuSerialNo;

		private Panel panelLookup;
		private Label lblAccount;
		private TextBox tbAccountNo;
		private Button btnLookupKeys;
		private Button btnClose;
		private Button btnCancel;
		/// <summary>
		/// Rebuilt on every lookup and bound to the grid, so the grid shows only the last result.
		/// </summary>
		private InternetLicenseData[] _licenseDataRows;

		/// <summary>
		/// Chains to the parameterless constructor first, so every designer control exists before
		/// it is moved or filled.
		/// </summary>
		public LookupLicenseKeysDialog(PelbetroConnection c, Preferences p) : this()
		{
			_connection = c;
			_preferences = p;

			if (_connection != null) {
				_connection.OnDispose += new EventHandler(connectionDisposed);
			}

			tbAccountNo.Text = _preferences.AccountNumber;

			// The designer stacks the two panels vertically; this moves the error panel onto the
			// lookup panel's spot so that only one is ever shown.
			panel404.Location = panelLookup.Location;
			panelLookup.Visible = true;
			panel404.Visible = false;

			// Cuts the designer's tall client area down so only one panel's area shows.
			Size = new Size(Size.Width, 312);

			createGridColumns();
		}

		public LookupLicenseKeysDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void connectionDisposed(System.Object sender, System.EventArgs e)
		{
			Close();
		}
    

		/// <summary>
		/// Runs on Load. When there is a connection it blocks on the serial download by calling End
		/// right after Begin. A 12-character result such as "ABCDEF123456" keeps "123456"; any
		/// other length leaves _serialNo empty.
		/// </summary>
		private void CreateLicenseKeysDialog_Load(object sender, EventArgs e)
		{	
			Cursor = Cursors.Default;
			
			if (_connection == null) {
				Cursor = Cursors.Default;
				lblCcsuSerial.Visible = false;
				lblCcsuSerialValue.Visible = false;
			} else {
				Cursor = Cursors.WaitCursor;
				IAsyncResult async = _connection.BeginSerialNumberDownload(null, null);
				String serialNumber = _connection.EndSerialNumberDownload(async);

				if (serialNumber.Length == 12) {
					_serialNo = serialNumber.Substring(6);
				}
            
				lblCcsuSerial.Visible = true;
				lblCcsuSerialValue.Visible = true;

				// BeginInvoke defers the display update until after Load returns; that update also
				// puts the wait cursor back to default.
				BeginInvoke(new SerialNumberEventHandler(updateSerialNumberDisplay), new object[] { this, new SerialNumberEventArgs(_serialNo) });
			}

			updateActionButtons();
	
			// A quick reachability check: any exception from reading the URL or querying the
			// server swaps in the error panel.
			try {
				string url = ConfigurationTools.SingleTagAttribute("LicenseServer", "Url");	
				WebServiceClient wsc = new WebServiceClient(url);
				wsc.GetStatusCode();
			} catch (Exception) {
				panelLookup.Visible = false;
				panel404.Visible = true;
			}
		}

		private sealed class SerialNumberEventArgs : EventArgs
		{
			public readonly string SerialNumber;

			public SerialNumberEventArgs(string serialNumber)
			{
				SerialNumber = serialNumber;
			}
		}

		private delegate void SerialNumberEventHandler(object sender, SerialNumberEventArgs e);

    
		/// <summary>
		/// Filling the text box also raises TextChanged, which enables the lookup button again.
		/// </summary>
		private void updateSerialNumberDisplay(object sender, SerialNumberEventArgs e)
		{
			lblCcsuSerialValue.Text = e.SerialNumber;
			tbCcsuSerialNo.Text = e.SerialNumber;

			Cursor = Cursors.Default;

			updateActionButtons();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelLookup = new System.Windows.Forms.Panel();
			this.tbAccountNo = new System.Windows.Forms.TextBox();
			this.lblAccount = new System.Windows.Forms.Label();
			this.tbCcsuSerialNo = new System.Windows.Forms.TextBox();
			this.lblCcsuSerialNo = new System.Windows.Forms.Label();
			this.dataGridLicenseKeys = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle = new System.Windows.Forms.DataGridTableStyle();
			this.btnLookupKeys = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.panel404 = new System.Windows.Forms.Panel();
			this.lblCcsuSerialValue = new System.Windows.Forms.Label();
			this.rtbOptions = new System.Windows.Forms.RichTextBox();
			this.lblCcsuSerial = new System.Windows.Forms.Label();
			this.lblUnableToConnect = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.panelLookup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridLicenseKeys)).BeginInit();
			this.panel404.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelLookup
			// 
			this.panelLookup.Controls.Add(this.tbAccountNo);
			this.panelLookup.Controls.Add(this.lblAccount);
			this.panelLookup.Controls.Add(this.tbCcsuSerialNo);
			this.panelLookup.Controls.Add(this.lblCcsuSerialNo);
			this.panelLookup.Controls.Add(this.dataGridLicenseKeys);
			this.panelLookup.Controls.Add(this.btnLookupKeys);
			this.panelLookup.Controls.Add(this.btnClose);
			this.panelLookup.Location = new System.Drawing.Point(8, 8);
			this.panelLookup.Name = "panelLookup";
			this.panelLookup.Size = new System.Drawing.Size(608, 272);
			this.panelLookup.TabIndex = 1;
			// 
			// tbAccountNo
			// 
			this.tbAccountNo.Location = new System.Drawing.Point(128, 208);
			this.tbAccountNo.Name = "tbAccountNo";
			this.tbAccountNo.TabIndex = 17;
			this.tbAccountNo.Text = "";
			// 
			// lblAccount
			// 
			this.lblAccount.Location = new System.Drawing.Point(24, 208);
			this.lblAccount.Name = "lblAccount";
			this.lblAccount.Size = new System.Drawing.Size(104, 23);
			this.lblAccount.TabIndex = 16;
			this.lblAccount.Text = "Account Number:";
			// 
			// tbCcsuSerialNo
			// 
			this.tbCcsuSerialNo.Location = new System.Drawing.Point(128, 240);
			this.tbCcsuSerialNo.MaxLength = 13;
			this.tbCcsuSerialNo.Name = "tbCcsuSerialNo";
			this.tbCcsuSerialNo.TabIndex = 14;
			this.tbCcsuSerialNo.Text = "";
			this.tbCcsuSerialNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbCcsuSerialNo_KeyPress);
			this.tbCcsuSerialNo.TextChanged += new System.EventHandler(this.tbCcsuSerialNo_TextChanged);
			// 
			// lblCcsuSerialNo
			// 
			this.lblCcsuSerialNo.Location = new System.Drawing.Point(24, 240);
			this.lblCcsuSerialNo.Name = "lblCcsuSerialNo";
			this.lblCcsuSerialNo.Size = new System.Drawing.Size(72, 16);
			this.lblCcsuSerialNo.TabIndex = 13;
			this.lblCcsuSerialNo.Text = "CCSU Serial:";
			// 
			// dataGridLicenseKeys
			// 
			this.dataGridLicenseKeys.CaptionText = "Enter a CCSU Serial Number and click \'Lookup License Keys\'";
			this.dataGridLicenseKeys.DataMember = "";
			this.dataGridLicenseKeys.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridLicenseKeys.Location = new System.Drawing.Point(8, 8);
			this.dataGridLicenseKeys.Name = "dataGridLicenseKeys";
			this.dataGridLicenseKeys.Size = new System.Drawing.Size(592, 192);
			this.dataGridLicenseKeys.TabIndex = 9;
			this.dataGridLicenseKeys.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
                                                                                                            this.dataGridTableStyle});
			// 
			// dataGridTableStyle
			// 
			this.dataGridTableStyle.DataGrid = this.dataGridLicenseKeys;
			this.dataGridTableStyle.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle.MappingName = "InternetLicenseData[]";
			// 
			// btnLookupKeys
			// 
			this.btnLookupKeys.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnLookupKeys.Location = new System.Drawing.Point(328, 232);
			this.btnLookupKeys.Name = "btnLookupKeys";
			this.btnLookupKeys.Size = new System.Drawing.Size(152, 23);
			this.btnLookupKeys.TabIndex = 8;
			this.btnLookupKeys.Text = "Lookup License Keys";
			this.btnLookupKeys.Click += new System.EventHandler(this.btnLookupKeys_Click);
			// 
			// btnClose
			// 
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnClose.Location = new System.Drawing.Point(512, 232);
			this.btnClose.Name = "btnClose";
			this.btnClose.TabIndex = 7;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// panel404
			// 
			this.panel404.Controls.Add(this.lblCcsuSerialValue);
			this.panel404.Controls.Add(this.rtbOptions);
			this.panel404.Controls.Add(this.lblCcsuSerial);
			this.panel404.Controls.Add(this.lblUnableToConnect);
			this.panel404.Controls.Add(this.btnCancel);
			this.panel404.Location = new System.Drawing.Point(8, 296);
			this.panel404.Name = "panel404";
			this.panel404.Size = new System.Drawing.Size(608, 272);
			this.panel404.TabIndex = 2;
			// 
			// lblCcsuSerialValue
			// 
			this.lblCcsuSerialValue.Location = new System.Drawing.Point(112, 200);
			this.lblCcsuSerialValue.Name = "lblCcsuSerialValue";
			this.lblCcsuSerialValue.Size = new System.Drawing.Size(112, 23);
			this.lblCcsuSerialValue.TabIndex = 14;
			// 
			// rtbOptions
			// 
			this.rtbOptions.BackColor = System.Drawing.SystemColors.Control;
			this.rtbOptions.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rtbOptions.Location = new System.Drawing.Point(176, 72);
			this.rtbOptions.Name = "rtbOptions";
			this.rtbOptions.Size = new System.Drawing.Size(288, 104);
			this.rtbOptions.TabIndex = 13;
			this.rtbOptions.Text = "Options:\n\n1. Connect to the Internet and try again.\n\n2. Create license keys by cal" +
				"ling 555-010-0100.\n\n3. Visit the dealer website, http://www.dealer.example.";
			// 
			// lblCcsuSerial
			// 
			this.lblCcsuSerial.Location = new System.Drawing.Point(32, 200);
			this.lblCcsuSerial.Name = "lblCcsuSerial";
			this.lblCcsuSerial.Size = new System.Drawing.Size(72, 23);
			this.lblCcsuSerial.TabIndex = 12;
			this.lblCcsuSerial.Text = "CCSU Serial:";
			// 
			// lblUnableToConnect
			// 
			this.lblUnableToConnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUnableToConnect.Location = new System.Drawing.Point(168, 24);
			this.lblUnableToConnect.Name = "lblUnableToConnect";
			this.lblUnableToConnect.Size = new System.Drawing.Size(328, 24);
			this.lblUnableToConnect.TabIndex = 10;
			this.lblUnableToConnect.Text = "Unable to connect to ICON Licensing Server";
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnCancel.Location = new System.Drawing.Point(512, 232);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// LookupLicenseKeysDialog
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(626, 608);
			this.ControlBox = false;
			this.Controls.Add(this.panelLookup);
			this.Controls.Add(this.panel404);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "LookupLicenseKeysDialog";
			this.Text = "Lookup License Keys";
			this.Load += new System.EventHandler(this.CreateLicenseKeysDialog_Load);
			this.panelLookup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridLicenseKeys)).EndInit();
			this.panel404.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The table style's MappingName "InternetLicenseData[]" matches the bound array type, so
		/// these columns apply when an InternetLicenseData array is bound.
		/// </summary>
		private void createGridColumns()
		{
			DataGridNonEditableTextColumn ccolumn = new DataGridNonEditableTextColumn();
			ccolumn.Format = "";
			ccolumn.FormatInfo = null;
			ccolumn.HeaderText = "PartNo";
			ccolumn.MappingName = "PartNo";
			ccolumn.ReadOnly = true;
			ccolumn.Width = 60;
			dataGridTableStyle.GridColumnStyles.Add(ccolumn);
	
			ccolumn = new DataGridNonEditableTextColumn();
			ccolumn.Format = "";
			ccolumn.FormatInfo = null;
			ccolumn.HeaderText = "Description";
			ccolumn.MappingName = "Description";
			ccolumn.ReadOnly = true;
			ccolumn.Width = 165;
			dataGridTableStyle.GridColumnStyles.Add(ccolumn);
	
			ccolumn = new DataGridNonEditableTextColumn();
			ccolumn.Format = "";
			ccolumn.FormatInfo = null;
			ccolumn.HeaderText = "SerialNo";
			ccolumn.MappingName = "SerialNo";
			ccolumn.ReadOnly = true;
			ccolumn.Width = 60;
			dataGridTableStyle.GridColumnStyles.Add(ccolumn);

			// The key column is a plain text box column rather than the non-editable kind, though
			// it is still read-only.
			DataGridTextBoxColumn column = new DataGridTextBoxColumn();
			column.Format = "";
			column.FormatInfo = null;
			column.HeaderText = "LicenseKey";
			column.MappingName = "LicenseKey";
			column.ReadOnly = true;
			column.Width = 260;
			dataGridTableStyle.GridColumnStyles.Add(column);
		}

		/// <summary>
		/// The account number is saved before the values are parsed, so it persists even if the
		/// lookup fails.
		/// </summary>
		private void btnLookupKeys_Click(object sender, System.EventArgs e)
		{
			// Save the acccount number for this session.
			_preferences.AccountNumber = tbAccountNo.Text;

			AccountNumber accountNumber = AccountNumber.Create(tbAccountNo.Text.Trim());
			SerialNumber serialNumber = SerialNumber.Create(tbCcsuSerialNo.Text.Trim());
			// Pads the serial to six characters, e.g. "1A2" becomes "0001A2"; the cache is keyed
			// by this form.
			string hexSerialNumber = serialNumber.Value.PadLeft(6, '0');

			string url = ConfigurationTools.SingleTagAttribute("LicenseServer", "Url");		
			// The client is created outside the try, so a configuration error here is not caught
			// by the handler below.
			WebServiceClient wsc = new WebServiceClient(url);

			try {
				Cursor = Cursors.WaitCursor;
				dataGridLicenseKeys.CaptionText = "Contacting ICON Licensing. Please wait...";

				WindowsIdentity identity = System.Security.Principal.WindowsIdentity.GetCurrent();
				// Yields "IwPrg: " plus the Windows account name, or "Unknown" when there is no
				// identity.
				string reference = String.Format("IwPrg: {0}", (identity != null) ? identity.Name : "Unknown");

				wsc.FindLicenses(accountNumber, serialNumber, reference);
			} catch (Exception x) {
				panelLookup.Visible = false;
				panel404.Visible = true;

				Trace.WriteLine(x.ToString());
				return;
			} finally {
				Cursor = Cursors.Default;
				dataGridLicenseKeys.CaptionText = "";
			}

			// On a non-success status the server message becomes the caption and an empty array is
			// bound, clearing earlier rows.
			if (wsc.ResponseStatus != WebServiceStatus.SUCCESS) {
				dataGridLicenseKeys.CaptionText = wsc.ResponseStatus.Message;
		
				_licenseDataRows = new InternetLicenseData[0];
				dataGridLicenseKeys.SetDataBinding(_licenseDataRows, "");
				dataGridLicenseKeys.Invalidate();
		
				return;
			}

			// Create a cache for the returned license keys.
			LicenseCache cache = new LicenseCache(hexSerialNumber);
			// Existing cached keys are loaded first so new keys are added to them, and the cache
			// is written once after the loop.
			cache.Load();

			ArrayList licenseKeys = new ArrayList();

			foreach (WebServiceLicense license in wsc.ResponseLicenses) {
				InternetLicenseData data = new InternetLicenseData();
				data.Mark = false;
				data.PartNo = license.PartNumber.Value;
				data.Description = license.Description.Value;
				data.SerialNo = license.SerialNumber.Value.PadLeft(6, '0');
				data.LicenseKey = license.LicenseKey.Value;
				licenseKeys.Add(data);

				cache.Add(data.LicenseKey);
			}

			cache.Persist();
          
			_licenseDataRows = new InternetLicenseData[licenseKeys.Count];
			licenseKeys.CopyTo(_licenseDataRows);
			dataGridLicenseKeys.SetDataBinding(_licenseDataRows, "");

			// Zero results take the plural branch: "0 Licenses Found".
			if (_licenseDataRows.Length == 1) {
				dataGridLicenseKeys.CaptionText = "1 License Found";
			} else {
				dataGridLicenseKeys.CaptionText = String.Format("{0} Licenses Found", _licenseDataRows.Length);
			}

			updateActionButtons();
			dataGridLicenseKeys.Invalidate();
		}

		private void updateActionButtons()
		{
			// Lookup is possible only when some serial text is present.
			btnLookupKeys.Enabled = (tbCcsuSerialNo.Text.Length > 0);
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Drops every key that is neither a hex digit nor a control character, so Backspace still
		/// works.
		/// </summary>
		private void tbCcsuSerialNo_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!IsHexDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) {
				e.Handled = true;
			}
		}

		/// <summary>
		/// Accepts 0-9 through Char.IsDigit plus a-f in either case.
		/// </summary>
		private static bool IsHexDigit(char c)
		{
			return Char.IsDigit(c) || (c >= 'a' && c <= 'f') || (c >= 'A' && c <= 'F');
		}

		private void tbCcsuSerialNo_TextChanged(object sender, System.EventArgs e)
		{
			updateActionButtons();
		}
	}
}
