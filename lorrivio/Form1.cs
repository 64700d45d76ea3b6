/*
 * Configures a network device over telnet from a Windows form, and finds such devices on the local
 * network. Connect logs in and enables Read, Write and Reset. Read sends a series of sys_read
 * commands and fills the controls from each reply. Write sends sys_write commands built from the
 * controls and gathers any failed fields into one message. Scan pings a range of addresses, then
 * parses the arp -a output into MAC/IP entries kept in MACIPList and shown by a separate ListForm.
 * Selecting or deleting an entry there calls back into this form by list index.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Threading;
using System.Diagnostics;
using System.Text;
using System.Text.RegularExpressions;
using System.Net;
using ScriptingTelnet;
using FENROREX.GUI;
using Pelbetro.DB;
using Pelbetro.Data;

namespace lorrivio
{
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Null whenever no session is open: Connect_Click creates it, and btnDisconnect_Click sets
		/// it back to null after disconnecting, so Read and Write test it before sending.
		/// </summary>
		private ScriptingTelnet.ScriptingTelnet telnet;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Button btnConnect;
		private FENROREX.GUI.IPAddressBox solrelorIPAddress;
		private System.Windows.Forms.Button btnDisconnect;
		private System.Windows.Forms.NumericUpDown updownLogicalPort;
		private System.Windows.Forms.TextBox tbUserName;
		private System.Windows.Forms.TextBox tbPassword;
		private FENROREX.GUI.IPAddressBox ccuIpAddress;
		private System.Windows.Forms.RadioButton rbDHCP;
		private System.Windows.Forms.RadioButton rbStatic;
		private FENROREX.GUI.IPAddressBox ipAddress;
		private FENROREX.GUI.IPAddressBox subnetmask;
		private FENROREX.GUI.IPAddressBox gateway;
		private System.Windows.Forms.RadioButton rbVLanDisable;
		private System.Windows.Forms.NumericUpDown updownVlanIndex;
		private System.Windows.Forms.Button btnRead;
		private System.Windows.Forms.RadioButton rbVLanEnable;
		private System.Windows.Forms.Button btnWrite;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.NumericUpDown updownTZ;
		private System.Windows.Forms.Label label13;
		/// <summary>
		/// Holds MACIP entries with at most one per MAC, because every addition goes through
		/// addToList. ListForm reports selections and deletions by index, so the order here must
		/// match the array last passed to SetDataSource.
		/// </summary>
		private System.Collections.ArrayList MACIPList = new ArrayList();
		private System.Windows.Forms.Button btnReset;
		private System.Windows.Forms.CheckBox cbIncrement;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private FENROREX.GUI.IPAddressBox ipAddressStart;
		private System.Windows.Forms.Button btnScan;
		private System.Windows.Forms.Button btnFinish;
		private System.Windows.Forms.NumericUpDown upDwnTries;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox tbMAC;
		private System.Windows.Forms.Panel panelVoiceComp;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.RadioButton rbG711;
		private System.Windows.Forms.RadioButton rbG729;
		private System.Windows.Forms.GroupBox grpBoxPrimary;
		private System.Windows.Forms.GroupBox grpBoxSecondary;
		private System.Windows.Forms.Label label16;
		private FENROREX.GUI.IPAddressBox ccuSecIPAddress;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.NumericUpDown upDownSecLogicalPort;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.ComboBox cmbBoxCCUSelectMethod;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox cmbBoxCCUSelect;
		private System.Windows.Forms.NumericUpDown TZSecUpDwn;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.ComboBox cmbBoxAutoNegotiation;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.NumericUpDown upDwnTimer;
		private System.Windows.Forms.Label lblTimer;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Set to null when the list window closes, so btnFinish_Click and updateLogicalInList know
		/// to recreate it or skip refreshing it.
		/// </summary>
		private ListForm lf;
		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			createListForm();

			AssemblyName assembly = Assembly.GetExecutingAssembly().GetName();
			string version = assembly.Version.ToString();

			this.Text = string.Format("SOLRELOR Configurator ({0})",version.Substring(0,version.LastIndexOf('.')));
		}

		/// <summary>
		/// Wires the list window's callbacks into this form and places it just right of this form's
		/// current position; it is called again whenever the window has been closed.
		/// </summary>
		private void createListForm()
		{
			lf = new ListForm();
			lf.Closing += new CancelEventHandler(lf_Closing);
			lf.onSelect += new ListForm.SelectMACIP(lf_onSelect);
			lf.onDelete += new ListForm.SelectMACIP(lf_onDelete);
			lf.onNewMACIPList += new ListForm.NewMACIPList(lf_onNewMACIPList);
			lf.onNamesUpdate +=new ListForm.NamesUpdate(lf_onNamesUpdate);
			// Uses the location at creation time, so the list window does not follow this form if
			// it is moved later.
			lf.Location = new Point(Location.X+this.Size.Width,Location.Y);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				// The list window is not in the components container, so it is disposed here on
				// its own.
				if (lf != null)
				{
					lf.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.btnConnect = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.upDwnTimer = new System.Windows.Forms.NumericUpDown();
			this.lblTimer = new System.Windows.Forms.Label();
			this.btnFinish = new System.Windows.Forms.Button();
			this.btnScan = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.ipAddressStart = new FENROREX.GUI.IPAddressBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tbMAC = new System.Windows.Forms.TextBox();
			this.lblStatus = new System.Windows.Forms.Label();
			this.btnDisconnect = new System.Windows.Forms.Button();
			this.solrelorIPAddress = new FENROREX.GUI.IPAddressBox();
			this.label3 = new System.Windows.Forms.Label();
			this.upDwnTries = new System.Windows.Forms.NumericUpDown();
			this.label14 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.cmbBoxAutoNegotiation = new System.Windows.Forms.ComboBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.cmbBoxCCUSelectMethod = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.cmbBoxCCUSelect = new System.Windows.Forms.ComboBox();
			this.grpBoxSecondary = new System.Windows.Forms.GroupBox();
			this.TZSecUpDwn = new System.Windows.Forms.NumericUpDown();
			this.label20 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.ccuSecIPAddress = new FENROREX.GUI.IPAddressBox();
			this.label17 = new System.Windows.Forms.Label();
			this.upDownSecLogicalPort = new System.Windows.Forms.NumericUpDown();
			this.grpBoxPrimary = new System.Windows.Forms.GroupBox();
			this.label7 = new System.Windows.Forms.Label();
			this.ccuIpAddress = new FENROREX.GUI.IPAddressBox();
			this.label4 = new System.Windows.Forms.Label();
			this.updownLogicalPort = new System.Windows.Forms.NumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.updownTZ = new System.Windows.Forms.NumericUpDown();
			this.cbIncrement = new System.Windows.Forms.CheckBox();
			this.btnReset = new System.Windows.Forms.Button();
			this.label13 = new System.Windows.Forms.Label();
			this.btnWrite = new System.Windows.Forms.Button();
			this.rbVLanEnable = new System.Windows.Forms.RadioButton();
			this.btnRead = new System.Windows.Forms.Button();
			this.updownVlanIndex = new System.Windows.Forms.NumericUpDown();
			this.rbVLanDisable = new System.Windows.Forms.RadioButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.panelVoiceComp = new System.Windows.Forms.Panel();
			this.rbG729 = new System.Windows.Forms.RadioButton();
			this.label15 = new System.Windows.Forms.Label();
			this.rbG711 = new System.Windows.Forms.RadioButton();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.gateway = new FENROREX.GUI.IPAddressBox();
			this.subnetmask = new FENROREX.GUI.IPAddressBox();
			this.rbStatic = new System.Windows.Forms.RadioButton();
			this.rbDHCP = new System.Windows.Forms.RadioButton();
			this.label9 = new System.Windows.Forms.Label();
			this.ipAddress = new FENROREX.GUI.IPAddressBox();
			this.tbPassword = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.tbUserName = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.upDwnTimer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.upDwnTries)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.grpBoxSecondary.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TZSecUpDwn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.upDownSecLogicalPort)).BeginInit();
			this.grpBoxPrimary.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.updownLogicalPort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.updownTZ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.updownVlanIndex)).BeginInit();
			this.groupBox3.SuspendLayout();
			this.panelVoiceComp.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnConnect
			// 
			this.btnConnect.Location = new System.Drawing.Point(296, 10);
			this.btnConnect.Name = "btnConnect";
			this.btnConnect.Size = new System.Drawing.Size(75, 23);
			this.btnConnect.TabIndex = 6;
			this.btnConnect.Text = "Connect";
			this.btnConnect.Click += new System.EventHandler(this.Connect_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.upDwnTimer);
			this.groupBox1.Controls.Add(this.lblTimer);
			this.groupBox1.Controls.Add(this.btnFinish);
			this.groupBox1.Controls.Add(this.btnScan);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.ipAddressStart);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.tbMAC);
			this.groupBox1.Controls.Add(this.lblStatus);
			this.groupBox1.Controls.Add(this.btnDisconnect);
			this.groupBox1.Controls.Add(this.solrelorIPAddress);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.btnConnect);
			this.groupBox1.Controls.Add(this.upDwnTries);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(384, 144);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Connection Parameters";
			// 
			// upDwnTimer
			// 
			this.upDwnTimer.Location = new System.Drawing.Point(332, 65);
			this.upDwnTimer.Maximum = new System.Decimal(new int[] {
																	   300,
																	   0,
																	   0,
																	   0});
			this.upDwnTimer.Minimum = new System.Decimal(new int[] {
																	   50,
																	   0,
																	   0,
																	   0});
			this.upDwnTimer.Name = "upDwnTimer";
			this.upDwnTimer.Size = new System.Drawing.Size(48, 20);
			this.upDwnTimer.TabIndex = 22;
			this.upDwnTimer.Tag = "";
			this.upDwnTimer.Value = new System.Decimal(new int[] {
																	 200,
																	 0,
																	 0,
																	 0});
			// 
			// lblTimer
			// 
			this.lblTimer.Location = new System.Drawing.Point(273, 67);
			this.lblTimer.Name = "lblTimer";
			this.lblTimer.Size = new System.Drawing.Size(63, 16);
			this.lblTimer.TabIndex = 21;
			this.lblTimer.Text = "Timer(ms):";
			// 
			// btnFinish
			// 
			this.btnFinish.Location = new System.Drawing.Point(325, 115);
			this.btnFinish.Name = "btnFinish";
			this.btnFinish.Size = new System.Drawing.Size(58, 23);
			this.btnFinish.TabIndex = 14;
			this.btnFinish.Text = "View List";
			this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
			// 
			// btnScan
			// 
			this.btnScan.Location = new System.Drawing.Point(270, 115);
			this.btnScan.Name = "btnScan";
			this.btnScan.Size = new System.Drawing.Size(54, 23);
			this.btnScan.TabIndex = 13;
			this.btnScan.Text = "Scan";
			this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 88);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(134, 23);
			this.label2.TabIndex = 12;
			this.label2.Text = "IP Address Start(Search):";
			// 
			// ipAddressStart
			// 
			this.ipAddressStart.Location = new System.Drawing.Point(143, 88);
			this.ipAddressStart.Name = "ipAddressStart";
			this.ipAddressStart.Size = new System.Drawing.Size(128, 22);
			this.ipAddressStart.TabIndex = 11;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 64);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(104, 23);
			this.label1.TabIndex = 10;
			this.label1.Text = "SOLRELOR MAC Address";
			// 
			// tbMAC
			// 
			this.tbMAC.Location = new System.Drawing.Point(143, 64);
			this.tbMAC.Name = "tbMAC";
			this.tbMAC.Size = new System.Drawing.Size(128, 20);
			this.tbMAC.TabIndex = 9;
			// 
			// lblStatus
			// 
			this.lblStatus.Location = new System.Drawing.Point(8, 118);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(264, 16);
			this.lblStatus.TabIndex = 8;
			// 
			// btnDisconnect
			// 
			this.btnDisconnect.Enabled = false;
			this.btnDisconnect.Location = new System.Drawing.Point(296, 37);
			this.btnDisconnect.Name = "btnDisconnect";
			this.btnDisconnect.Size = new System.Drawing.Size(75, 23);
			this.btnDisconnect.TabIndex = 7;
			this.btnDisconnect.Text = "Disconnect";
			this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
			// 
			// solrelorIPAddress
			// 
			this.solrelorIPAddress.Location = new System.Drawing.Point(143, 24);
			this.solrelorIPAddress.Name = "solrelorIPAddress";
			this.solrelorIPAddress.Size = new System.Drawing.Size(128, 22);
			this.solrelorIPAddress.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(142, 23);
			this.label3.TabIndex = 4;
			this.label3.Text = "SOLRELOR IP Address(Connect):";
			this.toolTip1.SetToolTip(this.label3, "IP Address to Connect.");
			// 
			// upDwnTries
			// 
			this.upDwnTries.Location = new System.Drawing.Point(330, 90);
			this.upDwnTries.Maximum = new System.Decimal(new int[] {
																	   254,
																	   0,
																	   0,
																	   0});
			this.upDwnTries.Minimum = new System.Decimal(new int[] {
																	   1,
																	   0,
																	   0,
																	   0});
			this.upDwnTries.Name = "upDwnTries";
			this.upDwnTries.Size = new System.Drawing.Size(48, 20);
			this.upDwnTries.TabIndex = 20;
			this.upDwnTries.Tag = "";
			this.upDwnTries.Value = new System.Decimal(new int[] {
																	 1,
																	 0,
																	 0,
																	 0});
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(271, 91);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(63, 16);
			this.label14.TabIndex = 20;
			this.label14.Text = "Increments:";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.cmbBoxAutoNegotiation);
			this.groupBox2.Controls.Add(this.label21);
			this.groupBox2.Controls.Add(this.label19);
			this.groupBox2.Controls.Add(this.cmbBoxCCUSelectMethod);
			this.groupBox2.Controls.Add(this.label18);
			this.groupBox2.Controls.Add(this.cmbBoxCCUSelect);
			this.groupBox2.Controls.Add(this.grpBoxSecondary);
			this.groupBox2.Controls.Add(this.grpBoxPrimary);
			this.groupBox2.Controls.Add(this.cbIncrement);
			this.groupBox2.Controls.Add(this.btnReset);
			this.groupBox2.Controls.Add(this.label13);
			this.groupBox2.Controls.Add(this.btnWrite);
			this.groupBox2.Controls.Add(this.rbVLanEnable);
			this.groupBox2.Controls.Add(this.btnRead);
			this.groupBox2.Controls.Add(this.updownVlanIndex);
			this.groupBox2.Controls.Add(this.rbVLanDisable);
			this.groupBox2.Controls.Add(this.groupBox3);
			this.groupBox2.Controls.Add(this.tbPassword);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.tbUserName);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.label12);
			this.groupBox2.Location = new System.Drawing.Point(8, 153);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(384, 469);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "SOLRELOR Settings";
			// 
			// cmbBoxAutoNegotiation
			// 
			this.cmbBoxAutoNegotiation.FormattingEnabled = true;
			this.cmbBoxAutoNegotiation.Items.AddRange(new object[] {
																	   "Auto-Negotiation",
																	   "100Base,Full-Duplex",
																	   "100Base,Half-Duplex",
																	   "10Base,Full-Duplex",
																	   "10Base,Half-Duplex"});
			this.cmbBoxAutoNegotiation.Location = new System.Drawing.Point(245, 418);
			this.cmbBoxAutoNegotiation.Name = "cmbBoxAutoNegotiation";
			this.cmbBoxAutoNegotiation.Size = new System.Drawing.Size(129, 21);
			this.cmbBoxAutoNegotiation.TabIndex = 27;
			this.cmbBoxAutoNegotiation.Tag = "1-8";
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(152, 421);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(97, 16);
			this.label21.TabIndex = 26;
			this.label21.Text = "Auto-Negotiation:";
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(8, 88);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(111, 23);
			this.label19.TabIndex = 25;
			this.label19.Text = "CCU Select Method:";
			// 
			// cmbBoxCCUSelectMethod
			// 
			this.cmbBoxCCUSelectMethod.FormattingEnabled = true;
			this.cmbBoxCCUSelectMethod.Items.AddRange(new object[] {
																	   "Automatic",
																	   "Manual"});
			this.cmbBoxCCUSelectMethod.Location = new System.Drawing.Point(125, 88);
			this.cmbBoxCCUSelectMethod.Name = "cmbBoxCCUSelectMethod";
			this.cmbBoxCCUSelectMethod.Size = new System.Drawing.Size(91, 21);
			this.cmbBoxCCUSelectMethod.TabIndex = 24;
			this.cmbBoxCCUSelectMethod.Tag = "1-9";
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(6, 57);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(72, 23);
			this.label18.TabIndex = 23;
			this.label18.Text = "CCU Select:";
			this.toolTip1.SetToolTip(this.label18, "CCU Selection.");
			// 
			// cmbBoxCCUSelect
			// 
			this.cmbBoxCCUSelect.FormattingEnabled = true;
			this.cmbBoxCCUSelect.Items.AddRange(new object[] {
																 "Primary",
																 "Secondary"});
			this.cmbBoxCCUSelect.Location = new System.Drawing.Point(88, 59);
			this.cmbBoxCCUSelect.Name = "cmbBoxCCUSelect";
			this.cmbBoxCCUSelect.Size = new System.Drawing.Size(129, 21);
			this.cmbBoxCCUSelect.TabIndex = 22;
			this.cmbBoxCCUSelect.Tag = "1-8";
			// 
			// grpBoxSecondary
			// 
			this.grpBoxSecondary.Controls.Add(this.TZSecUpDwn);
			this.grpBoxSecondary.Controls.Add(this.label20);
			this.grpBoxSecondary.Controls.Add(this.label16);
			this.grpBoxSecondary.Controls.Add(this.ccuSecIPAddress);
			this.grpBoxSecondary.Controls.Add(this.label17);
			this.grpBoxSecondary.Controls.Add(this.upDownSecLogicalPort);
			this.grpBoxSecondary.Location = new System.Drawing.Point(7, 185);
			this.grpBoxSecondary.Name = "grpBoxSecondary";
			this.grpBoxSecondary.Size = new System.Drawing.Size(364, 66);
			this.grpBoxSecondary.TabIndex = 21;
			this.grpBoxSecondary.TabStop = false;
			this.grpBoxSecondary.Text = "Secondary";
			// 
			// TZSecUpDwn
			// 
			this.TZSecUpDwn.Location = new System.Drawing.Point(312, 13);
			this.TZSecUpDwn.Maximum = new System.Decimal(new int[] {
																	   23,
																	   0,
																	   0,
																	   0});
			this.TZSecUpDwn.Minimum = new System.Decimal(new int[] {
																	   23,
																	   0,
																	   0,
																	   -2147483648});
			this.TZSecUpDwn.Name = "TZSecUpDwn";
			this.TZSecUpDwn.Size = new System.Drawing.Size(48, 20);
			this.TZSecUpDwn.TabIndex = 10;
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(197, 13);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(112, 23);
			this.label20.TabIndex = 10;
			this.label20.Text = "Time Zone(hr offset):";
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(5, 39);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(96, 23);
			this.label16.TabIndex = 6;
			this.label16.Text = "CCU IP Address:";
			// 
			// ccuSecIPAddress
			// 
			this.ccuSecIPAddress.Location = new System.Drawing.Point(101, 39);
			this.ccuSecIPAddress.Name = "ccuSecIPAddress";
			this.ccuSecIPAddress.Size = new System.Drawing.Size(112, 22);
			this.ccuSecIPAddress.TabIndex = 7;
			this.ccuSecIPAddress.Tag = "3-4";
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(6, 16);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(72, 23);
			this.label17.TabIndex = 0;
			this.label17.Text = "Logical Port:";
			// 
			// upDownSecLogicalPort
			// 
			this.upDownSecLogicalPort.Location = new System.Drawing.Point(101, 16);
			this.upDownSecLogicalPort.Maximum = new System.Decimal(new int[] {
																				 1024,
																				 0,
																				 0,
																				 0});
			this.upDownSecLogicalPort.Name = "upDownSecLogicalPort";
			this.upDownSecLogicalPort.Size = new System.Drawing.Size(56, 20);
			this.upDownSecLogicalPort.TabIndex = 1;
			this.upDownSecLogicalPort.Tag = "4-1-10";
			// 
			// grpBoxPrimary
			// 
			this.grpBoxPrimary.Controls.Add(this.label7);
			this.grpBoxPrimary.Controls.Add(this.ccuIpAddress);
			this.grpBoxPrimary.Controls.Add(this.label4);
			this.grpBoxPrimary.Controls.Add(this.updownLogicalPort);
			this.grpBoxPrimary.Controls.Add(this.label8);
			this.grpBoxPrimary.Controls.Add(this.updownTZ);
			this.grpBoxPrimary.Location = new System.Drawing.Point(7, 114);
			this.grpBoxPrimary.Name = "grpBoxPrimary";
			this.grpBoxPrimary.Size = new System.Drawing.Size(364, 66);
			this.grpBoxPrimary.TabIndex = 20;
			this.grpBoxPrimary.TabStop = false;
			this.grpBoxPrimary.Text = "Primary";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(5, 39);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(96, 23);
			this.label7.TabIndex = 6;
			this.label7.Text = "CCU IP Address:";
			// 
			// ccuIpAddress
			// 
			this.ccuIpAddress.Location = new System.Drawing.Point(101, 39);
			this.ccuIpAddress.Name = "ccuIpAddress";
			this.ccuIpAddress.Size = new System.Drawing.Size(112, 22);
			this.ccuIpAddress.TabIndex = 7;
			this.ccuIpAddress.Tag = "3-1";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(6, 16);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(72, 23);
			this.label4.TabIndex = 0;
			this.label4.Text = "Logical Port:";
			// 
			// updownLogicalPort
			// 
			this.updownLogicalPort.Location = new System.Drawing.Point(101, 16);
			this.updownLogicalPort.Maximum = new System.Decimal(new int[] {
																			  1024,
																			  0,
																			  0,
																			  0});
			this.updownLogicalPort.Name = "updownLogicalPort";
			this.updownLogicalPort.Size = new System.Drawing.Size(56, 20);
			this.updownLogicalPort.TabIndex = 1;
			this.updownLogicalPort.Tag = "4-1-1";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(197, 13);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(112, 23);
			this.label8.TabIndex = 8;
			this.label8.Text = "Time Zone(hr offset):";
			// 
			// updownTZ
			// 
			this.updownTZ.Location = new System.Drawing.Point(312, 11);
			this.updownTZ.Maximum = new System.Decimal(new int[] {
																	 23,
																	 0,
																	 0,
																	 0});
			this.updownTZ.Minimum = new System.Decimal(new int[] {
																	 23,
																	 0,
																	 0,
																	 -2147483648});
			this.updownTZ.Name = "updownTZ";
			this.updownTZ.Size = new System.Drawing.Size(48, 20);
			this.updownTZ.TabIndex = 9;
			// 
			// cbIncrement
			// 
			this.cbIncrement.Location = new System.Drawing.Point(6, 416);
			this.cbIncrement.Name = "cbIncrement";
			this.cbIncrement.Size = new System.Drawing.Size(122, 24);
			this.cbIncrement.TabIndex = 19;
			this.cbIncrement.Text = "Increment on Reset";
			// 
			// btnReset
			// 
			this.btnReset.Enabled = false;
			this.btnReset.Location = new System.Drawing.Point(6, 440);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(75, 23);
			this.btnReset.TabIndex = 18;
			this.btnReset.Text = "Reset";
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(210, 12);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(168, 16);
			this.label13.TabIndex = 10;
			this.label13.Text = "( Enter \"none\" for no Password )";
			// 
			// btnWrite
			// 
			this.btnWrite.Enabled = false;
			this.btnWrite.Location = new System.Drawing.Point(299, 440);
			this.btnWrite.Name = "btnWrite";
			this.btnWrite.Size = new System.Drawing.Size(75, 23);
			this.btnWrite.TabIndex = 17;
			this.btnWrite.Text = "Write";
			this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
			// 
			// rbVLanEnable
			// 
			this.rbVLanEnable.Location = new System.Drawing.Point(118, 392);
			this.rbVLanEnable.Name = "rbVLanEnable";
			this.rbVLanEnable.Size = new System.Drawing.Size(104, 24);
			this.rbVLanEnable.TabIndex = 13;
			this.rbVLanEnable.Tag = "2-8-1";
			this.rbVLanEnable.Text = "VLan Enabled:";
			this.rbVLanEnable.Click += new System.EventHandler(this.rbVLanEnable_Click);
			// 
			// btnRead
			// 
			this.btnRead.Enabled = false;
			this.btnRead.Location = new System.Drawing.Point(206, 440);
			this.btnRead.Name = "btnRead";
			this.btnRead.Size = new System.Drawing.Size(75, 23);
			this.btnRead.TabIndex = 16;
			this.btnRead.Text = "Read";
			this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
			// 
			// updownVlanIndex
			// 
			this.updownVlanIndex.Location = new System.Drawing.Point(318, 392);
			this.updownVlanIndex.Maximum = new System.Decimal(new int[] {
																			1024,
																			0,
																			0,
																			0});
			this.updownVlanIndex.Name = "updownVlanIndex";
			this.updownVlanIndex.Size = new System.Drawing.Size(56, 20);
			this.updownVlanIndex.TabIndex = 15;
			this.updownVlanIndex.Tag = "2-8-2";
			this.updownVlanIndex.Value = new System.Decimal(new int[] {
																		  2,
																		  0,
																		  0,
																		  0});
			// 
			// rbVLanDisable
			// 
			this.rbVLanDisable.Checked = true;
			this.rbVLanDisable.Location = new System.Drawing.Point(6, 392);
			this.rbVLanDisable.Name = "rbVLanDisable";
			this.rbVLanDisable.Size = new System.Drawing.Size(104, 24);
			this.rbVLanDisable.TabIndex = 12;
			this.rbVLanDisable.TabStop = true;
			this.rbVLanDisable.Tag = "2-8-1";
			this.rbVLanDisable.Text = "VLan Disabled:";
			this.rbVLanDisable.Click += new System.EventHandler(this.rbVLanDisable_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.panelVoiceComp);
			this.groupBox3.Controls.Add(this.label11);
			this.groupBox3.Controls.Add(this.label10);
			this.groupBox3.Controls.Add(this.gateway);
			this.groupBox3.Controls.Add(this.subnetmask);
			this.groupBox3.Controls.Add(this.rbStatic);
			this.groupBox3.Controls.Add(this.rbDHCP);
			this.groupBox3.Controls.Add(this.label9);
			this.groupBox3.Controls.Add(this.ipAddress);
			this.groupBox3.Location = new System.Drawing.Point(6, 252);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(368, 134);
			this.groupBox3.TabIndex = 11;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "IP Mode";
			// 
			// panelVoiceComp
			// 
			this.panelVoiceComp.Controls.Add(this.rbG729);
			this.panelVoiceComp.Controls.Add(this.label15);
			this.panelVoiceComp.Controls.Add(this.rbG711);
			this.panelVoiceComp.Enabled = false;
			this.panelVoiceComp.Location = new System.Drawing.Point(253, 16);
			this.panelVoiceComp.Name = "panelVoiceComp";
			this.panelVoiceComp.Size = new System.Drawing.Size(112, 112);
			this.panelVoiceComp.TabIndex = 8;
			// 
			// rbG729
			// 
			this.rbG729.Location = new System.Drawing.Point(8, 72);
			this.rbG729.Name = "rbG729";
			this.rbG729.Size = new System.Drawing.Size(64, 24);
			this.rbG729.TabIndex = 10;
			this.rbG729.Tag = "2-1";
			this.rbG729.Text = "G.729";
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(6, 15);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(102, 23);
			this.label15.TabIndex = 0;
			this.label15.Text = "Voice Compression";
			// 
			// rbG711
			// 
			this.rbG711.Location = new System.Drawing.Point(8, 40);
			this.rbG711.Name = "rbG711";
			this.rbG711.Size = new System.Drawing.Size(64, 24);
			this.rbG711.TabIndex = 9;
			this.rbG711.Tag = "2-1";
			this.rbG711.Text = "G.711";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(18, 107);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(96, 23);
			this.label11.TabIndex = 6;
			this.label11.Text = "Gateway:";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(18, 79);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(96, 23);
			this.label10.TabIndex = 4;
			this.label10.Text = "Subnet Mask:";
			// 
			// gateway
			// 
			this.gateway.Location = new System.Drawing.Point(115, 107);
			this.gateway.Name = "gateway";
			this.gateway.Size = new System.Drawing.Size(128, 22);
			this.gateway.TabIndex = 7;
			this.gateway.Tag = "2-4";
			// 
			// subnetmask
			// 
			this.subnetmask.Location = new System.Drawing.Point(115, 79);
			this.subnetmask.Name = "subnetmask";
			this.subnetmask.Size = new System.Drawing.Size(128, 22);
			this.subnetmask.TabIndex = 5;
			this.subnetmask.Tag = "2-3";
			// 
			// rbStatic
			// 
			this.rbStatic.Location = new System.Drawing.Point(82, 19);
			this.rbStatic.Name = "rbStatic";
			this.rbStatic.Size = new System.Drawing.Size(56, 24);
			this.rbStatic.TabIndex = 1;
			this.rbStatic.Tag = "2-1";
			this.rbStatic.Text = "Static";
			this.rbStatic.Click += new System.EventHandler(this.rbStatic_Click);
			// 
			// rbDHCP
			// 
			this.rbDHCP.Checked = true;
			this.rbDHCP.Location = new System.Drawing.Point(10, 19);
			this.rbDHCP.Name = "rbDHCP";
			this.rbDHCP.Size = new System.Drawing.Size(64, 24);
			this.rbDHCP.TabIndex = 0;
			this.rbDHCP.TabStop = true;
			this.rbDHCP.Tag = "2-1";
			this.rbDHCP.Text = "DHCP";
			this.rbDHCP.Click += new System.EventHandler(this.rbDHCP_Click);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(18, 51);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(96, 23);
			this.label9.TabIndex = 2;
			this.label9.Text = "IP Address:";
			// 
			// ipAddress
			// 
			this.ipAddress.Location = new System.Drawing.Point(115, 51);
			this.ipAddress.Name = "ipAddress";
			this.ipAddress.Size = new System.Drawing.Size(128, 22);
			this.ipAddress.TabIndex = 3;
			this.ipAddress.Tag = "2-2";
			// 
			// tbPassword
			// 
			this.tbPassword.Location = new System.Drawing.Point(276, 30);
			this.tbPassword.Name = "tbPassword";
			this.tbPassword.Size = new System.Drawing.Size(100, 20);
			this.tbPassword.TabIndex = 5;
			this.tbPassword.Tag = "1-2-2-2";
			this.tbPassword.TextChanged += new System.EventHandler(this.tbPassword_TextChanged);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(208, 30);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(64, 23);
			this.label6.TabIndex = 4;
			this.label6.Text = "Password:";
			// 
			// tbUserName
			// 
			this.tbUserName.Location = new System.Drawing.Point(88, 30);
			this.tbUserName.Name = "tbUserName";
			this.tbUserName.Size = new System.Drawing.Size(100, 20);
			this.tbUserName.TabIndex = 3;
			this.tbUserName.Tag = "1-2-2-1";
			this.tbUserName.TextChanged += new System.EventHandler(this.tbUserName_TextChanged);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 30);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(64, 23);
			this.label5.TabIndex = 2;
			this.label5.Text = "User Name:";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(246, 396);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(64, 16);
			this.label12.TabIndex = 14;
			this.label12.Text = "VLan Index:";
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(400, 622);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = new System.Drawing.Point(50, 100);
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "SOLRELOR Configuration Settings";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Closed += new System.EventHandler(this.Form1_Closed);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.upDwnTimer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.upDwnTries)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.grpBoxSecondary.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TZSecUpDwn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.upDownSecLogicalPort)).EndInit();
			this.grpBoxPrimary.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.updownLogicalPort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.updownTZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.updownVlanIndex)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.panelVoiceComp.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Sets the default connect and scan-start addresses, then hooks the handlers that make
		/// Write the default button after an edit.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{
			solrelorIPAddress.Address = IPAddress.Parse("192.168.1.101");
			ipAddressStart.Address = IPAddress.Parse("192.168.1.101");
            
			// register updownconstol padding validating routines
			updownLogicalPort.ValueChanged += new EventHandler(nUpDown_ValueChanged);
			updownLogicalPort.TextChanged += new EventHandler(nUpDown_TextChanged);
			updownLogicalPort.Validated += new EventHandler(nUpDown_Validated);
			updownVlanIndex.ValueChanged += new EventHandler(nUpDown_ValueChanged);
			updownVlanIndex.TextChanged += new EventHandler(nUpDown_TextChanged);
			updownVlanIndex.Validated += new EventHandler(nUpDown_Validated);
			// The time zone up-down gets no TextChanged hook here, because nUpDown_TextChanged
			// replaces any minus sign and would stop negative offsets from being typed;
			// updownTZ_Validated clamps it instead.
			updownTZ.ValueChanged +=new EventHandler(nUpDown_ValueChanged);
			updownTZ.Validated +=new EventHandler(updownTZ_Validated);

			// register IP valiating routines 
			ccuIpAddress.TextChanged += new EventHandler(ip_TextChanged);
			ipAddress.TextChanged += new EventHandler(ip_TextChanged);
			subnetmask.TextChanged += new EventHandler(ip_TextChanged);
			gateway.TextChanged += new EventHandler(ip_TextChanged);

			// The static address fields start disabled to match the DHCP radio button, which is
			// checked at startup.
			ipAddress.Enabled = false;
			subnetmask.Enabled = false;
			gateway.Enabled = false;
			updownVlanIndex.Enabled = false;

			// Changing the scan settings makes Scan the default button rather than Write.
			upDwnTries.ValueChanged +=new EventHandler(upDwnTries_ValueChanged);
			upDwnTries.TextChanged+=new EventHandler(upDwnTries_TextChanged);

			// The timer handler is attached to ValueChanged, not TextChanged, despite its name.
			upDwnTimer.ValueChanged+=new EventHandler(upDwnTimer_TextChanged);

			// set the Default button to Connect button
			this.AcceptButton = btnConnect;
		}

		/// <summary>
		/// Creates Connection to SOLRELOR and Telnets to SOLRELOR
		/// </summary>
		private void Connect_Click(object sender, System.EventArgs e)
		{
			// when connecting clear the logical port
			if(!cbIncrement.Checked)
				updownLogicalPort.Value=0;
			
			// A logical port of 0 is treated as unset by Read and Write. With Increment on Reset
			// checked, the value that checkIncrement raised is kept for the next device.
			string ip = solrelorIPAddress.Address.ToString();
			// check if IP Address is proper
			if(solrelorIPAddress.Address.Equals(IPAddress.None))
			{
				lblStatus.Text = "Invalid IP Address. Check IP Address.";
				return;
			}

			lblStatus.Text = "Connecting to "+ip;
			// Lets the status text paint before the blocking telnet connect starts.
			Application.DoEvents();

			try
			{
				Cursor = Cursors.WaitCursor;
				
				// Port 23 is the standard telnet port. After connecting, the login prompt, user
				// name and password are sent in order, each waiting for its expected prompt, and
				// any exception raised during this is reported as a rejected login.
				telnet = new ScriptingTelnet.ScriptingTelnet(ip,23,10);
				if(telnet.Connect())
				{
					try
					{
						// get the response prompt
						telnet.SendAndWait("\r\n","login");
						// send the apppropriate password
						telnet.SendAndWait("admin","password");
						telnet.SendAndWait("<device-password>",">");
						// The reply to parameter 4-1-4 decides whether the voice compression panel
						// is offered. Any text found after Reserve, other than NG, enables the
						// panel.
						telnet.SendAndWait("sys_read 4-1-4",">");
						//check if SOLRELOR is DSS
						panelVoiceComp.Enabled = false;
						rbG711.Checked = false;
						rbG729.Checked = false;
						string isDSS = telnet.FindStringBetween("Reserve","OK","NG");
						// if the Value is no NG, then consider it as DSS
						if(isDSS != "NG")
						{
							panelVoiceComp.Enabled = true;
						}

						// The panel is cleared before the check so that an earlier session's codec
						// choice does not carry over to this device.
						lblStatus.Text = "Connected to "+ip;
						// change buttons & make read set as default
						btnConnect.Enabled = false;
						btnDisconnect.Enabled = true;
						btnRead.Enabled = true;
						btnWrite.Enabled = true;
						btnReset.Enabled = true;
						// Read becomes the default button so that Enter reads the settings after a
						// successful connect.
						this.AcceptButton = btnRead;
					}
					catch
					{
						// Any failure after connecting closes the session but leaves telnet
						// non-null, and the buttons stay as they were before the connect.
						lblStatus.Text = "Login Reject. Check User Name and Password.";
						telnet.Disconnect();
					}
				}
				else
				{
					lblStatus.Text = "Could not Connect. Check IP Address.";
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Disconnects the Telnet
		/// </summary>
		private void btnDisconnect_Click(object sender, System.EventArgs e)
		{
			// Does nothing when no session exists. This matters because btnReset_Click queues this
			// handler after the session may already be gone.
			if(telnet != null)
			{
				lblStatus.Text = "Disconnected.";
				telnet.Disconnect();
				// Clearing the reference makes Read and Write report "Could not Connect" until the
				// user connects again.
				telnet = null;

				// change back the buttons to default 
				// make connect set as default
				btnConnect.Enabled = true;
				btnDisconnect.Enabled = false;
				btnRead.Enabled = false;
				btnWrite.Enabled = false;
				btnReset.Enabled = false;
				this.AcceptButton = btnConnect;
			}
		}
		/// <summary>
		/// Signature of onErrors, used with BeginInvoke so the message box appears only after the
		/// click handler has finished and restored the cursor.
		/// </summary>
		public delegate void ErrorGenerated(string text,string caption);
		/// <summary>
		/// Each field is read by sending sys_read with its parameter id and searching the reply for
		/// its label. NG stands for a missing or rejected field. Fields whose failure matters are
		/// appended, one line each, to resultBuilder. Any exception stops the remaining reads, and
		/// the status then shows "Read Error".
		/// </summary>
		private void btnRead_Click(object sender, System.EventArgs e)
		{
			StringBuilder resultBuilder = new StringBuilder(1024);
			try
			{
				Cursor = Cursors.WaitCursor;
				string result = string.Empty;
				int ipMode=0,vLan=0;
				if(telnet != null)
				{
					try
					{
						#region Logical Port
						// The searches below read the session log, so the log is cleared before
						// some commands to keep matches to replies received after them.
						telnet.ClearSessionLog();
						// Read the Logical Port Primary
						telnet.SendAndWait("sys_read 4-1-1",">");
						// Devices report this value under one of two labels, so the second label
						// is tried when the first gives NG.
						result = telnet.FindStringBetween("SOLRELOR_Logical_Number = ","OK","NG");
						if(result == "NG")
						{
							result = telnet.FindStringBetween("IP_DSS_Logical_Number = ","OK","NG");
							if(result != "NG")
							{
								// for standard SOLRELOR
								panelVoiceComp.Enabled = false;
							}
						}

						if(result == "NG")
							resultBuilder.Append("Primary Logical Number\t\tNG\r\n");
						// The digit test keeps int.Parse from seeing a non-numeric reply. A reply
						// of "12" sets the port to 12 and records it against the selected list
						// entry.
						if(result != "NG" && Char.IsDigit(result[0]))
						{
							updownLogicalPort.Value = int.Parse(result);
							updateLogicalInList((int)updownLogicalPort.Value);
						}
						
						// Secondary Logical Port number
						telnet.SendAndWait("sys_read 4-1-10",">");
						result = telnet.FindStringBetween("Second_SOLRELOR_Logical_Number = ","OK","NG");
						if(result == "NG")
							result = telnet.FindStringBetween("Second_IP_DSS_Logical_Number = ","OK","NG");
						
						// The secondary port control is re-enabled on every read and disabled
						// again only when the device has no such field. Write_Click depends on
						// this, because it sends 4-1-10 only while the control is enabled.
						upDownSecLogicalPort.Enabled = true;
						if((result != "NG") && Char.IsDigit(result[0]))
						{
							upDownSecLogicalPort.Value = int.Parse(result);
							// The secondary port is recorded in the list only when the primary
							// port is 0.
							if((int)updownLogicalPort.Value == 0)
								updateLogicalInList((int)upDownSecLogicalPort.Value);
						}
						else if(result == "NG")
						{
							upDownSecLogicalPort.Value = 0;
							upDownSecLogicalPort.Enabled = false;
						}

						#endregion

						#region User name & password
						// for user name
						telnet.SendAndWait("sys_read 1-2-2-1",">");
						result = telnet.FindStringBetween("User_M = ","OK","NG");
						if(result =="NG")
							resultBuilder.Append("User Name\t\tNG\r\n");
						if(result != "NG")
							tbUserName.Text = result;
						// for Password
						telnet.SendAndWait("sys_read 1-2-2-2",">");
						result = telnet.FindStringBetween("Password_2 = ","OK","NG");
						if(result == "NG")
							resultBuilder.Append("Password\t\tNG\r\n");
						if(result != "NG")
							tbPassword.Text = result;
						#endregion

						#region Primary CCU IP Address

						// for Primary CCU - CCU primary IP Address
						telnet.SendAndWait("sys_read 3-1",">");
						result = telnet.FindStringBetween("CCU_IP_Address = ","OK","NG");
						if(result == "NG")
							resultBuilder.Append("Primary CCU IP Address\t\tNG\r\n");
						// A reply made only of dots and spaces leaves the box unchanged rather
						// than being parsed.
						if(result != "NG")
							if(result.Trim(new char[]{'.',' '}) != string.Empty)
								ccuIpAddress.Address = IPAddress.Parse(result);
					
						// for Primary CCU - CCU seconday IP Address
						telnet.ClearSessionLog();
						telnet.SendAndWait("sys_read 3-4",">");
						result = telnet.FindStringBetween("Second_CCU_IP_Address = ","OK","NG");
						// As with the secondary port, Enabled records whether the device supports
						// this field. A blank reply becomes IPAddress.Any, and Write then sends an
						// empty value for it.
						ccuSecIPAddress.Enabled = true;
						if(result != "NG")
						{
							if(result.Trim(new char[]{'.',' '}) == string.Empty)
								ccuSecIPAddress.Address = IPAddress.Any;
							else
								ccuSecIPAddress.Address = IPAddress.Parse(result);
						}
						else if(result == "NG")
						{
							ccuSecIPAddress.Address = IPAddress.Any;
							ccuSecIPAddress.Enabled = false;
						}

						// for CCU Select
						telnet.ClearSessionLog();
						telnet.SendAndWait("sys_read 1-8",">");
						result = telnet.FindStringBetween("CCU_Select = ","OK","NG");
						cmbBoxCCUSelect.Enabled = true;
						// Only replies of 0 or 1 change the selection. Other digits leave the
						// previous choice in place.
						if(result !="NG" && Char.IsDigit(result[0]))
						{
							int ccuSelect = Int32.Parse(result);
							if(ccuSelect == 0)
								cmbBoxCCUSelect.SelectedItem = cmbBoxCCUSelect.Items[0];
							else if(ccuSelect == 1)
								cmbBoxCCUSelect.SelectedItem = cmbBoxCCUSelect.Items[1];
						}
						else if(result == "NG")
						{
							cmbBoxCCUSelect.SelectedItem = null;
							cmbBoxCCUSelect.Enabled= false;
						}
						
						// for CCU Select Method
						telnet.ClearSessionLog();
						telnet.SendAndWait("sys_read 1-9",">");
						result = telnet.FindStringBetween("CCU_Select_Method = ","OK","NG");
						cmbBoxCCUSelectMethod.Enabled = true;
						if(result !="NG" && Char.IsDigit(result[0]))
						{
							int selectMethod = Int32.Parse(result);
							if(selectMethod == 0)
								cmbBoxCCUSelectMethod.SelectedItem = cmbBoxCCUSelectMethod.Items[0];
							else if(selectMethod == 1)
								cmbBoxCCUSelectMethod.SelectedItem = cmbBoxCCUSelectMethod.Items[1];
						}
						else if(result == "NG")
						{
							cmbBoxCCUSelectMethod.SelectedItem = null;
							cmbBoxCCUSelectMethod.Enabled = false;
						}

						// for time zone
						telnet.ClearSessionLog();
						telnet.SendAndWait("sys_read 1-5",">");
						result = telnet.FindStringBetween("TimeZone = ","OK","NG");
						if(result == "NG")
							resultBuilder.Append("Time Zone\t\tNG\r\n");
						if(result != "NG")
						{
							// The device value is halved and rounded down for display, and Write
							// doubles it back. For example, 9 shows as 4 and is written back as 8,
							// and -3 shows as -2 and is written back as -4.
							int timeZone = (int)System.Math.Floor(int.Parse(result)/2.0);
							updownTZ.Value = timeZone;
						}

						// for time zone Secondary
						telnet.ClearSessionLog();
						telnet.SendAndWait("sys_read 1-10",">");
						result = telnet.FindStringBetween("TimeZone_2 = ","OK","NG");
						if(result == "NG")
							resultBuilder.Append("Secondary Time Zone\t\tNG\r\n");
						if(result != "NG")
						{
							int timeZone = (int)System.Math.Floor(int.Parse(result)/2.0);
							TZSecUpDwn.Value = timeZone;
						}

						#endregion

						#region Primary IP Mode
						// for static or DHCP 
						telnet.SendAndWait("sys_read 2-1",">");
						result = telnet.FindStringBetween("IP_Mode = ","OK","NG");
						if(result == "NG")
							resultBuilder.Append("IP Mode\t\tNG\r\n");
						// ipMode stays 0 when the reply is NG or not numeric, and 0 also means
						// Static. So in that case the static fields end up enabled below.
						if(result != "NG" && Char.IsDigit(result[0]))
						{
							ipMode = int.Parse(result);
							if(ipMode ==1)
							{
								rbDHCP.Checked = true;
							}
							else if(ipMode ==0)
							{
								rbStatic.Checked = true;
							}
						}

						// for IPAddress
						telnet.SendAndWait("sys_read 2-2",">");
						result = telnet.FindStringBetween("IP_Address = ","OK","NG");
						if(result == "NG")
							resultBuilder.Append("IP Address\t\tNG\r\n");
						if(result != "NG")
						{
							if(result.Trim(new char[]{'.',' '}) != string.Empty)
								ipAddress.Address = IPAddress.Parse(result);
						}

						//for SubNetMask
						telnet.SendAndWait("sys_read 2-3",">");
						result = telnet.FindStringBetween("Sub_NetMask = ","OK","NG");
						if(result == "NG")
							resultBuilder.Append("Sub-Net Mask\t\tNG\r\n");
						if(result != "NG")
						{
							if(result.Trim(new char[]{'.',' '}) != string.Empty)
								subnetmask.Address = IPAddress.Parse(result);
						}

						//for Gateway
						telnet.SendAndWait("sys_read 2-4",">");
						result = telnet.FindStringBetween("Gateway_Address = ","OK","NG");
						if(result == "NG")
							resultBuilder.Append("Gateway\t\tNG\r\n");
						if(result != "NG")
						{
							if(result.Trim(new char[]{'.',' '}) != string.Empty)
								gateway.Address = IPAddress.Parse(result);
						}

						// Matches the enabled state of the address fields to the mode just read,
						// as rbDHCP_Click and rbStatic_Click do for clicks.
						if(ipMode == 1)
						{
							ipAddress.Enabled = false;
							subnetmask.Enabled = false;
							gateway.Enabled = false;
						}
						else if(ipMode == 0)
						{
							ipAddress.Enabled = true;
							subnetmask.Enabled = true;
							gateway.Enabled = true;
						}
						#endregion

						#region VLAN

						// The Tag of rbVLanDisable is reused as a marker: empty means the device
						// has a VLAN field, and "ICON" means it answered with Reserve instead.
						// Before the first read the Tag still holds its designer text, so Write
						// skips 2-8-1 until a read has cleared it.
						rbVLanDisable.Tag = string.Empty;
						// for VLAN
						telnet.SendAndWait("sys_read 2-8-1",">");
						result = telnet.FindStringBetween("VLAN = ","OK","NG");
						// if the VLAN fails then check Reserve
						if(result == "NG")
						{
							// The Reserve fallback is not added to the error list. The result is
							// forced to NG so the digit branch below is skipped, and the switch is
							// then set from the VLAN id.
							result = telnet.FindStringBetween("Reserve = ","OK","NG");
							if(result == "NG")
								resultBuilder.Append("VLAN\t\tNG\r\n");
							else
							{ 
								// mark this as icon Reserve
								rbVLanDisable.Tag = "ICON";
								result = "NG";
							}
						}

						if(result != "NG" && Char.IsDigit(result[0]))
						{
							vLan = int.Parse(result);
							if(vLan == 0)
							{
								rbVLanDisable.Checked = true;
							}
							else if( vLan == 1)
							{
								rbVLanEnable.Checked = true;
							}
						}

						// for VLAN Id
						telnet.SendAndWait("sys_read 2-8-2",">");
						result = telnet.FindStringBetween("VLAN_ID = ","OK","NG");
						if(result == "NG")
							resultBuilder.Append("VLAN ID\t\tNG\r\n");
						if(result != "NG")
						{
							updownVlanIndex.Value = int.Parse(result);

							// for badly supported icon restore
							if((string)rbVLanDisable.Tag == "ICON")
							{
								// With the Reserve fallback, an id of 0 counts as disabled and any
								// other id as enabled. For example, id 5 checks VLan Enabled.
								vLan = updownVlanIndex.Value==0?0:1;

								if(vLan == 0)
								{
									rbVLanDisable.Checked = true;
								}
								else if(vLan == 1)
								{
									rbVLanEnable.Checked = true;
								}
							}
						}
						
						if(vLan == 0)
						{
							this.updownVlanIndex.Enabled = false;
						}
						else if( vLan == 1)
						{
							this.updownVlanIndex.Enabled = true;
						}

						#endregion

						#region Voice compression , DSS only
						// This depends on the panel state set by Connect_Click, and on the primary
						// port read above, which can disable the panel.
						if(panelVoiceComp.Enabled)
						{
							int priority = 0;
							telnet.SendAndWait("sys_read 4-7-3",">");
							result = telnet.FindStringBetween("Codec_Priority = ","OK","NG");
							if(result == "NG")
								resultBuilder.Append("Voice Compression\t\tNG\r\n");
							if(result != "NG") 
							{
								// A priority of 0 selects G.711. Every other value selects G.729.
								priority = int.Parse(result);
								if(priority == 0)
								{
									rbG711.Checked = true;
								}
								else 
								{
									rbG729.Checked = true;
								}
							}
						}
						#endregion

						#region Auto Negotiation
						// For Auto Negotiation
						telnet.ClearSessionLog();
						telnet.SendAndWait("sys_read 2-9",">");
						result = telnet.FindStringBetween("Auto_Negotiation = ","OK","NG");
						if(result == "NG")
						{
							result = telnet.FindStringBetween("Auto_Negotiation_LAN = ","OK","NG");
						}
						
						cmbBoxAutoNegotiation.Enabled = true;
						if(result !="NG" && Char.IsDigit(result[0]))
						{
							int selectMethod = Int32.Parse(result);
							// The reply is used directly as the index into the combo box items, so
							// a digit above 4 throws here and the read ends with "Read Error".
							cmbBoxAutoNegotiation.SelectedItem = cmbBoxAutoNegotiation.Items[selectMethod];
						}
						else if(result == "NG")
						{
							cmbBoxAutoNegotiation.SelectedItem = null;
							cmbBoxAutoNegotiation.Enabled = false;
						}
						#endregion
					}
					catch
					{
						lblStatus.Text = "Read Error";
					}
				}
				else
				{
					lblStatus.Text = "Could not Connect";
				}
			}
			finally
			{
				// The messages are queued with BeginInvoke, so the box opens only after this
				// handler has returned.
				if(resultBuilder.ToString() != string.Empty)
				{
					ErrorGenerated errorhandler = new ErrorGenerated(onErrors);
					this.BeginInvoke(errorhandler,new object[]{resultBuilder.ToString(),"Read Errors"});
				}
				Cursor = Cursors.Default;
				// make read as the default button
				this.AcceptButton = btnRead;
			}
		}

		/// <summary>
		/// Target of the ErrorGenerated delegate. It shows the collected field lines with an OK
		/// button.
		/// </summary>
		private void onErrors(string text,string caption)
		{
			MessageBox.Show(text,caption,MessageBoxButtons.OK);
		}

		/// <summary>
		/// Sends sys_write commands in a fixed order. Optional fields are written only when their
		/// control is enabled, and enabled means Read found that field on the device. Each reply is
		/// checked by WriteOutput, and the summary is queued for display once the handler ends.
		/// </summary>
		private void btnWrite_Click(object sender, System.EventArgs e)
		{
			StringBuilder resultBuilder = new StringBuilder(1024);
			try
			{
				Cursor = Cursors.WaitCursor;
				string result = string.Empty;
				if(telnet != null)
				{
					try
					{
						// for logical port
						result = telnet.SendAndWait("sys_write 4-1-1 "+((int)updownLogicalPort.Value),">");
						WriteOutput(result,"Primary Logical Port",resultBuilder);
						// resultBuilder holds every failure so far, so the list entry is updated
						// only if no earlier field, including this one, reported NG.
						if(resultBuilder.ToString().IndexOf("NG") == -1)
						{
							updateLogicalInList((int)updownLogicalPort.Value);
						}

						// for secondary logical port
						if(upDownSecLogicalPort.Enabled)
						{
							result = telnet.SendAndWait("sys_write 4-1-10 "+((int)upDownSecLogicalPort.Value),">");
							WriteOutput(result,"Secondary Logical Port",resultBuilder);
							// This also needs no NG anywhere so far, and a primary port of 0,
							// mirroring the rule used on read.
							if((resultBuilder.ToString().IndexOf("NG") == -1) && (int)updownLogicalPort.Value == 0)
							{
								updateLogicalInList((int)upDownSecLogicalPort.Value);
							}
						}

						// for user name
						if(tbUserName.Text != string.Empty)
						{
							result = telnet.SendAndWait("sys_write 1-2-2-1 "+tbUserName.Text,">");
							WriteOutput(result,"User Name",resultBuilder);
						}
						// for password
						if(tbPassword.Text != string.Empty)
						{
							// An empty box skips the write. Typing none in any letter case sends
							// an empty password.
							string passwordTemp=tbPassword.Text;
							if(passwordTemp.ToLower() =="none")
								passwordTemp = string.Empty;
							result = telnet.SendAndWait("sys_write 1-2-2-2 "+passwordTemp,">");
							WriteOutput(result,"Password",resultBuilder);
						}

						// for ccu ip
						result = telnet.SendAndWait("sys_write 3-1 "+ccuIpAddress.Address.ToString(),">");
						WriteOutput(result,"Primary CCU IP Address",resultBuilder);

						// for Secondary ip
						if(ccuSecIPAddress.Enabled)
						{
							string ipStr = string.Empty;
							// The address text is sent only when it is neither the IPAddress.None
							// nor the IPAddress.Any instance, compared by reference here.
							// Otherwise an empty argument is written.
							if((ccuSecIPAddress.Address != IPAddress.None) && (ccuSecIPAddress.Address != IPAddress.Any) )
								ipStr = ccuSecIPAddress.Address.ToString();

							result = telnet.SendAndWait("sys_write 3-4 "+ipStr,">");
							WriteOutput(result,"Secondary CCU IP Address",resultBuilder);
						}

						// for CCU Select 
						if(cmbBoxCCUSelect.Enabled)
						{
							// If nothing is selected, SelectedItem is null and the exception ends
							// the writes with "Write Error". Any item other than Primary sends 1.
							int sel = cmbBoxCCUSelect.SelectedItem.ToString() == "Primary"?0:1;
							result = telnet.SendAndWait("sys_write 1-8 "+sel.ToString(),">");
							WriteOutput(result,"CCU Select",resultBuilder);
						}

						// for CCU Select Method
						if(cmbBoxCCUSelectMethod.Enabled)
						{
							int sel = cmbBoxCCUSelectMethod.SelectedItem.ToString() == "Automatic"?0:1;
							result = telnet.SendAndWait("sys_write 1-9 "+sel.ToString(),">");
							WriteOutput(result,"CCU Select Method",resultBuilder);
						}
						
						// for time zone
						int TZConvert = (int)updownTZ.Value*2;
						// Doubling the shown offset converts it back to the device value, for
						// example 4 is sent as 8.
						result = telnet.SendAndWait("sys_write 1-5 "+TZConvert.ToString(),">");
						WriteOutput(result,"Time Zone",resultBuilder);

						// for time zone Secondary
						int TZConvert2 = (int)TZSecUpDwn.Value*2;
						result = telnet.SendAndWait("sys_write 1-10 "+TZConvert2.ToString(),">");
						WriteOutput(result,"Time Zone Secondary",resultBuilder);
						
						// for IP mode
						int ipMode = (rbDHCP.Checked ==true)?1:0;
						// Only the static mode sends the address, mask and gateway. DHCP writes
						// the mode alone.
						result = telnet.SendAndWait("sys_write 2-1 "+(ipMode.ToString()),">");
						WriteOutput(result,"IP Mode",resultBuilder);

						// for IP Address
						if(rbStatic.Checked)
						{
							result = telnet.SendAndWait("sys_write 2-2 "+(ipAddress.Address.ToString()),">");
							WriteOutput(result,"IP Address",resultBuilder);

							// for SubNetMask
							result = telnet.SendAndWait("sys_write 2-3 "+(subnetmask.Address.ToString()),">");
							WriteOutput(result,"Sub-Net Mask",resultBuilder);

							// for Gateway
							result = telnet.SendAndWait("sys_write 2-4 "+(gateway.Address.ToString()),">");
							WriteOutput(result,"Gateway",resultBuilder);
						}
						
						// for VLAN disable or enable
						if((string)rbVLanDisable.Tag == string.Empty)
						{
							// Skipped when a Reserve reply set the Tag to ICON; in that case only
							// the VLAN id below is written, and only while enabled is checked.
							int vlanEnable = rbVLanDisable.Checked == true?0:1;
							result = telnet.SendAndWait("sys_write 2-8-1 "+vlanEnable.ToString(),">");
							WriteOutput(result,"VLan Setting",resultBuilder);
						}
						// for VLAN index
						if(rbVLanEnable.Checked)
						{
							result = telnet.SendAndWait("sys_write 2-8-2 "+((int)updownVlanIndex.Value),">");
							WriteOutput(result,"VLan ID",resultBuilder);
						}

						// for voice compression
						if(this.panelVoiceComp.Enabled)
						{
							int voice = rbG729.Checked == true?1:0;
							result = telnet.SendAndWait("sys_write 4-7-3 "+voice.ToString(),">");
							WriteOutput(result,"Voice Compression",resultBuilder);
						}

						// For Auto Negotiation
						if(cmbBoxAutoNegotiation.Enabled)
						{
							int sel = cmbBoxAutoNegotiation.SelectedIndex;
							result = telnet.SendAndWait("sys_write 2-9 "+sel.ToString(),">");
							WriteOutput(result,"Auto Negotiation",resultBuilder);
						}
					}
					catch
					{
						lblStatus.Text = "Write Error";
						resultBuilder.Append("Write Error\r\n");
					}
				}
				else
				{
					lblStatus.Text = "Could not Connect";
				}
			}
			finally
			{
				// With no failed field, "Write Success" is reported. A failure partway through the
				// writes adds "Write Error" to the failed fields, so that is shown instead.
				if(resultBuilder.ToString() == string.Empty)
				{
					ErrorGenerated errorhandler = new ErrorGenerated(onErrors);
					this.BeginInvoke(errorhandler,new object[]{"Write Success","Write Output"});
				}
				else
				{
					ErrorGenerated errorhandler = new ErrorGenerated(onErrors);
					this.BeginInvoke(errorhandler,new object[]{resultBuilder.ToString(),"Write Output"});
				}
				Cursor = Cursors.Default;
				// make read as the default button
				this.AcceptButton = btnRead;
			}
		}

		/// <summary>
		/// Counts a reply as failed only when it splits on CRLF into exactly five lines, with the
		/// third being "data check error." and the fourth "NG.". Empty replies and any other shape
		/// count as success.
		/// </summary>
		private void WriteOutput(string text,string caption,StringBuilder builder)
		{
			if(text == string.Empty)
				return;

			string[] value = Regex.Split(text,"\r\n");
			// For example, a reply of echo, blank line, "data check error.", "NG." and a trailing
			// empty line adds "caption, two tabs, NG" to the builder.
			if(value.Length == 5 && value[2] == "data check error." && value[3]=="NG.")
			{
				builder.Append(caption+"\t\tNG\r\n");
			}
		}

		private void nUpDown_ValueChanged(object sender,EventArgs e)
		{
			// make Write as the default button
			this.AcceptButton = btnWrite;
		}

		/// <summary>
		/// Caps a value above Maximum. The minimum is not checked here, because nUpDown_TextChanged
		/// already replaces minus signs.
		/// </summary>
		private void nUpDown_Validated(object sender,EventArgs e)
		{
			NumericUpDown current = (sender as NumericUpDown);
			if(current.Value > current.Maximum)
				current.Value = current.Maximum;
			// make Write as the default button
			this.AcceptButton = btnWrite;
		}

		/// <summary>
		/// Clamps in both directions, because this control accepts negative offsets down to its
		/// minimum.
		/// </summary>
		private void updownTZ_Validated(object sender,EventArgs e)
		{
			NumericUpDown current = (sender as NumericUpDown);
			if(current.Value > current.Maximum)
				current.Value = current.Maximum;
			if(current.Value < current.Minimum)
				current.Value = current.Minimum;
			// make Write as the default button
			this.AcceptButton = btnWrite;
		}
		
		/// <summary>
		/// Corrects typed text as it changes. With a maximum of 1024, typing 2000 becomes 1024, and
		/// "-5" becomes the minimum, 0.
		/// </summary>
		private void nUpDown_TextChanged(object sender,EventArgs e)
		{
			NumericUpDown current = (sender as NumericUpDown);
			if(current.Text == "")
				return;
			
			// Any minus sign resets the value to the minimum, so these controls never take
			// negative input from typing. This keeps the parse below from seeing a sign.
			if(current.Text.IndexOf('-') >= 0)
				current.Text = current.Minimum.ToString();
			
			// Text that is not numeric is left for the up-down's own validation.
			long typed;
			if(!long.TryParse(current.Text, out typed))
				return;
			if(typed > current.Maximum)
				current.Text = current.Maximum.ToString();

			// The length check also catches text like 00001, which has the right value but more
			// digits than the maximum.
			if(current.Text.Length > current.Maximum.ToString().Length)
				current.Text = current.Maximum.ToString();

			// Places the caret after the last character so typing continues at the end after the
			// text is rewritten.
			current.Select(current.Text.Length,1);
			
			// make Write as the default button
			this.AcceptButton = btnWrite;
		}

		/// <summary>
		/// Address fields only apply to the static mode, so they are disabled for DHCP and not sent
		/// by Write.
		/// </summary>
		private void rbDHCP_Click(object sender, System.EventArgs e)
		{
			ipAddress.Enabled = false;
			subnetmask.Enabled = false;
			gateway.Enabled = false;
			// make Write as the default button
			this.AcceptButton = btnWrite;
		}

		private void rbStatic_Click(object sender, System.EventArgs e)
		{
			ipAddress.Enabled = true;
			subnetmask.Enabled = true;
			gateway.Enabled = true;
			// make Write as the default button
			this.AcceptButton = btnWrite;
		}

		private void rbVLanDisable_Click(object sender, System.EventArgs e)
		{
			updownVlanIndex.Enabled = false;
			// make Write as the default button
			this.AcceptButton = btnWrite;
		}

		private void rbVLanEnable_Click(object sender, System.EventArgs e)
		{
			updownVlanIndex.Enabled = true;
			// make Write as the default button
			this.AcceptButton = btnWrite;
		}

		private void tbUserName_TextChanged(object sender, System.EventArgs e)
		{
			// make Write as the default button
			this.AcceptButton = btnWrite;
		}

		private void tbPassword_TextChanged(object sender, System.EventArgs e)
		{
			// make Write as the default button
			this.AcceptButton = btnWrite;
		}

		private void tbTimeZone_TextChanged(object sender, System.EventArgs e)
		{
			// make Write as the default button
			this.AcceptButton = btnWrite;
		}

		private void ip_TextChanged(object sender, System.EventArgs e)
		{
			// make Write as the default button
			this.AcceptButton = btnWrite;
		}

		/// <summary>
		/// Closes an open session when the form closes. After a failed login telnet can be non-null
		/// but already disconnected.
		/// </summary>
		private void Form1_Closed(object sender, System.EventArgs e)
		{
			if(telnet!=null)
			{
				telnet.Disconnect();
			}
		}

		/// <summary>
		/// SendMessage runs at once while the session still exists. The disconnect and the
		/// increment are queued and run afterwards, in that order.
		/// </summary>
		private void btnReset_Click(object sender, System.EventArgs e)
		{
			BeginInvoke(new EventHandler(btnDisconnect_Click));
			BeginInvoke(new EventHandler(checkIncrement));
			telnet.SendMessage("Reset");
		}

		/// <summary>
		/// When Increment on Reset is checked, adds one to the logical port and to the last part of
		/// the connect address, for example an address ending in .7 becomes .8. An address ending
		/// in .255 is left as it is.
		/// </summary>
		private void checkIncrement(object sender, System.EventArgs e)
		{
			if(cbIncrement.Checked)
			{
				int logiValue = (int)updownLogicalPort.Value;
				logiValue++;
				updownLogicalPort.Value = logiValue;

				string ipString = solrelorIPAddress.Address.ToString();
				if(ipString != string.Empty)
				{
					string[] stringarray = ipString.Split('.');
					if(stringarray.Length == 4)
					{
						// The address is rebuilt from its four dotted parts, so any address that
						// does not split into four parts is left unchanged.
						int ipAddressValue = int.Parse(stringarray[3]);
						if(ipAddressValue < 255)
						{
							ipAddressValue++;
							stringarray[3] = ipAddressValue.ToString();
							ipString = string.Join(".",stringarray);
							solrelorIPAddress.Address = IPAddress.Parse(ipString);
						}
					}
				}
			}
		}

		/// <summary>
		/// Scans IP Addresses and fills MAC Address and IP Address Accordingly
		/// </summary>
		private void btnScan_Click(object sender, System.EventArgs e)
		{
			// The pings are not read; they run so that the hosts in the range appear in the arp
			// table, which is read afterwards. The whole scan runs on the UI thread, which is
			// blocked until it ends.
			try
			{
				int startIPEnd = 0;
				int IPscanTries = (int)upDwnTries.Value;
				string TalvoliaMAC = "00-50-51";
				
				lblStatus.Text="Scanning IP Address for Talvolia MAC's";
				solrelorIPAddress.Address = IPAddress.Any;
				tbMAC.Text = string.Empty;
				Application.DoEvents();

				// startIPEnd stays 0 if the start address is not in four dotted parts, so the
				// range then ends at the number of tries.
				string ipStartString = ipAddressStart.Address.ToString();
				if(ipStartString != string.Empty)
				{
					string[] stringarray = ipStartString.Split('.');
					if(stringarray.Length == 4)
					{
						startIPEnd = int.Parse(stringarray[3]);
					}
				}

				// One Process object is reused for every ping and later for arp, with output
				// redirected and no console window.
				Process pingProcess = new Process();
				pingProcess.StartInfo.FileName="ping";
				pingProcess.StartInfo.UseShellExecute = false;
				pingProcess.StartInfo.RedirectStandardOutput=true;
				pingProcess.StartInfo.RedirectStandardError=true;
				pingProcess.StartInfo.CreateNoWindow=true;

				Cursor = Cursors.WaitCursor;
				// Advances ipAddressStart by one each pass and leaves it at the last address
				// pinged. With a start ending in .101 and one try, .101 and .102 are pinged, since
				// the test runs before the increment. So one more address than the try count is
				// pinged.
				do
				{
					string pingip = ipAddressStart.Address.ToString();

					pingProcess.StartInfo.Arguments=pingip;
					pingProcess.Start();

					// Each ping gets the timer value in milliseconds, between 50 and 300, and is
					// then killed if it is still running.
					Thread.Sleep((int)upDwnTimer.Value);
					if(!pingProcess.HasExited)
						pingProcess.Kill();

					if(pingip != string.Empty)
					{
						string[] stringarray = pingip.Split('.');
						if(stringarray.Length == 4)
						{
							int pingend = int.Parse(stringarray[3]);

							// max 255 tries or from end check upto upDwn
							if(pingend >= 255 || pingend >= (startIPEnd+IPscanTries))
								break;

							pingend++;
							stringarray[3] = pingend.ToString();
							pingip = string.Join(".",stringarray);
							ipAddressStart.Address = IPAddress.Parse(pingip);
						}
					}

				}while(true);
				
				// arp -a lists the cached IP/MAC pairs, including those the pings just added.
				pingProcess.StartInfo.FileName="arp";
				pingProcess.StartInfo.Arguments = "-a";
				pingProcess.Start();
				string resp = pingProcess.StandardOutput.ReadToEnd();
				string[] returnArray = Regex.Split(resp,"\r\n");
				foreach(string n in returnArray)
				{
					// Only lines that begin with a digit are parsed. The first token is taken as
					// the IP and the next token as the MAC.
					string arpString = n.Trim(); 
					if(arpString != string.Empty && Char.IsNumber(arpString[0]) )
					{
						int spaceInd = arpString.IndexOf(" ",0);
						string ip = arpString.Substring(0,spaceInd);
						string rest = arpString.Substring(spaceInd,arpString.Length-spaceInd);
						rest = rest.TrimStart();
						spaceInd = rest.IndexOf(" ",0);
						string mac = rest.Substring(0,spaceInd);

						mac = mac.ToUpper();
						string[] MACAdd = mac.Split('-');
						byte ipMode = System.Convert.ToByte(MACAdd[3],16); // 4'th byte is for VLAN
						
						System.Console.WriteLine(string.Format("IP: {0} MAC:{1}",ip,mac));
						
						// The second test compares the MAC with its dashes removed, so the prefix
						// matches however the bytes are separated.
						if(mac.StartsWith(TalvoliaMAC) || mac.Replace("-",string.Empty).StartsWith(TalvoliaMAC.Replace("-",string.Empty)))
						{
							// Only the low four bits of that byte are tested. For example, 0x13
							// passes because 3 is at least 2, while 0x21 is skipped.
							if((ipMode & 0xF) >= 0x02)
							{	
								addToList(new MACIP(mac,ip));
							}
						}
					}
				}


				Thread.Sleep(50);
				if(!pingProcess.HasExited)
					pingProcess.Kill();

			}
			finally
			{
				Cursor = Cursors.Default;
				lblStatus.Text = string.Empty;
				// Runs even when the scan throws, so the list window always opens with whatever
				// entries were gathered.
				this.Invoke(new EventHandler(btnFinish_Click));
			}
		}


		/// <summary>
		/// Keeps one entry per MAC, compared as exact strings. A repeated MAC only updates the
		/// stored entry's IP, so its logical port, name and extension are kept.
		/// </summary>
		private void addToList(MACIP macip)
		{
			bool Exists = false;
			foreach(MACIP eachMacIp in MACIPList)
			{
				if(macip.MAC == eachMacIp.MAC)
				{
					Exists = true;
					eachMacIp.IP = macip.IP;
					break;
				}
			}
			
			if(!Exists)
				MACIPList.Add(macip);
		}

		/// <summary>
		/// Records the port on the entry whose MAC matches tbMAC and whose IP matches the connect
		/// address. A device connected to without choosing it from the list usually has an empty
		/// tbMAC and so is not updated.
		/// </summary>
		private void updateLogicalInList(int logicalPort)
		{
			if(MACIPList.Count > 0)
			{
				foreach(MACIP eachMacIp in MACIPList)
				{
					// Only the first matching entry is changed, which is enough because addToList
					// keeps MACs unique.
					if(eachMacIp.MAC == tbMAC.Text && eachMacIp.IP == solrelorIPAddress.Address.ToString())
					{
						eachMacIp.Logical = logicalPort.ToString();
						if(lf == null)
							break;
						lf.Refresh();
						break;
					}
				}
			}
		}

		/// <summary>
		/// Looks up the name and extension for each entry with a logical port above 0, then asks
		/// the list window to rebind.
		/// </summary>
		private void updateNamesInList(Database db)
		{
			if(MACIPList.Count > 0)
			{
				foreach(MACIP eachMacIp in MACIPList)
				{
					// Entries without a port, or with port 0, keep their current name and
					// extension.
					if(eachMacIp.Logical != string.Empty)
					{
						int log =  int.Parse(eachMacIp.Logical);
						if(log > 0)
						{
							// name
							string res = db[new Key(10,4,log)][0];
							eachMacIp.Name = res;
							// extension
							res = db[new Key(10,2,log)][0];
							eachMacIp.Ext = res;
						}
					}
				}
				if(lf!=null)
					lf.RefreshDataSource();
			}
		}


		/// <summary>
		/// The list window is rebuilt if it was closed, and it is always given a fresh array copied
		/// from MACIPList.
		/// </summary>
		private void btnFinish_Click(object sender, System.EventArgs e)
		{
			if(lf == null)
				createListForm();

			lf.SetDataSource((MACIP[])MACIPList.ToArray(typeof(MACIP)));
			lf.Show();
		}

		/// <summary>
		/// Dropping the reference on close makes the next View List create a new window with its
		/// handlers attached.
		/// </summary>
		void lf_Closing(object sender, CancelEventArgs e)
		{
			lf = null;
		}

		/// <summary>
		/// A negative index means no selection and is ignored. Otherwise the chosen entry fills the
		/// MAC and the connect address, and Enter will connect.
		/// </summary>
		void lf_onSelect(int index)
		{
			if(index < 0)
				return;

			tbMAC.Text = ((MACIP)MACIPList[index]).MAC;
			solrelorIPAddress.Address = IPAddress.Parse(((MACIP)MACIPList[index]).IP);
			solrelorIPAddress.Focus();
			this.AcceptButton = btnConnect;
		}

		/// <summary>
		/// The index is taken to be in MACIPList order, which holds because the list window was
		/// given an array in that order.
		/// </summary>
		void lf_onDelete(int index)
		{
			if(index < 0)
				return;

			MACIPList.RemoveAt(index);
		}

		/// <summary>
		/// Rebuilds the list through addToList, so duplicate MACs in the new array collapse into
		/// one entry, then shows the list again.
		/// </summary>
		void lf_onNewMACIPList(MACIP[] macs)
		{
			MACIPList.Clear();
			foreach(MACIP macip in macs)
			{
				addToList(macip);
			}
			// Invoke runs btnFinish_Click on the form's thread before this call returns.
			this.Invoke(new EventHandler(btnFinish_Click));
		}

		void lf_onNamesUpdate(Database database)
		{
			updateNamesInList(database);
		}

		/// <summary>
		/// Changing the try count makes Scan the default button.
		/// </summary>
		private void upDwnTries_ValueChanged(object sender, System.EventArgs e)
		{
			// make Scan as the default button
			this.AcceptButton = btnScan;
		}

		/// <summary>
		/// Applies the same text corrections as nUpDown_TextChanged for the 1–254 try range, but
		/// makes Scan the default button instead of Write.
		/// </summary>
		private void upDwnTries_TextChanged(object sender, System.EventArgs e)
		{
			NumericUpDown current = (sender as NumericUpDown);
			if(current.Text == "")
				return;
			
			if(current.Text.IndexOf('-') >= 0)
				current.Text = current.Minimum.ToString();
			
			long typed;
			if(!long.TryParse(current.Text, out typed))
				return;
			if(typed > current.Maximum)
				current.Text = current.Maximum.ToString();

			if(current.Text.Length > current.Maximum.ToString().Length)
				current.Text = current.Maximum.ToString();

			current.Select(current.Text.Length,1);
			
			// make Scan as the default button
			this.AcceptButton = btnScan;
		}

		/// <summary>
		/// Same corrections for the 50–300 timer range, without changing the default button. It is
		/// attached to ValueChanged in Form1_Load.
		/// </summary>
		private void upDwnTimer_TextChanged(object sender, System.EventArgs e)
		{
			NumericUpDown current = (sender as NumericUpDown);
			if(current.Text == "")
				return;
			
			if(current.Text.IndexOf('-') >= 0)
				current.Text = current.Minimum.ToString();
			
			// Unlike the other two text handlers, this one uses long.Parse rather than TryParse.
			if(long.Parse(current.Text) > current.Maximum)
				current.Text = current.Maximum.ToString();

			if(current.Text.Length > current.Maximum.ToString().Length)
				current.Text = current.Maximum.ToString();

			current.Select(current.Text.Length,1);
		}
	}
}
