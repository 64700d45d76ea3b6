/*
 * Runs a three-panel wizard that looks up the licensable parts of an invoice or order on a license
 * web service and asks that service to generate license keys for the parts the user ticks. The
 * find panel collects the account and invoice or order number, and btnFindInvoiceParts_Click fills
 * _licenseDataRows, which the grid binds to and the create and check-all handlers change in place.
 * btnCreateKeys_Click sends the ticked part numbers with the typed CCSU serial and merges the
 * returned keys back into those rows. Every key seen is added to a LicenseCache per serial and
 * then persisted. Any exception from a service call switches to panel404.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Security.Principal;
using System.Windows.Forms;
using FENROREX.Configuring;
using FENROREX.Licensing;
using FENROREX.Licensing.Types;
using Programmer.Utilities;

namespace Programmer.Dialogs
	{
	/// <summary>
	/// Finds the parts of an invoice or order and creates license keys for them.
	/// </summary>
	public class CreateLicenseKeysDialog:Form
		{
		private Label lblAccount;
		private Button btnFindInvoiceParts;
		private Label lblInvoiceOrder;
		private TextBox tbAccountNo;
		private TextBox tbInvoiceNo;
		private Button btnCancel1;
		private Panel panelFind;
		private Panel panelCreate;
		private Button btnPrevious;
		private Button btnCreateKeys;
		private Panel panel404;
		private Button btnCancel3;
		/// <summary>
		///    Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components=null;
		private Label lblUnableToConnect;
		private RichTextBox rtbOptions;
		private Label lblCcsuSerial;
		private Label lblCcsuSerialValue;
		private Label lblErrorStatusFind;
		/// <summary>
		/// Optional connection; when set, Load reads the device serial from it and disposing it
		/// closes this dialog.
		/// </summary>
		private readonly PelbetroConnection _connection;
		private readonly Preferences _preferences;
		private readonly string _defaultTitle;
		private DataGrid dataGridInvoiceParts;
		private DataGridTableStyle dataGridTableStyle;
		private Label lblCcsuSerialNo;
		private TextBox tbCcsuSerialNo;
		private Label lblWhitespaceFillingFluff;
		private Button btnClose;
		private ContextMenu contextMenuInvoiceParts;
		private MenuItem ctxMenuItemCheckAll;
		private MenuItem ctxMenuItemUncheckAll;
		private Label lblStatus;
		
		private readonly TraceSwitch _tracing=new TraceSwitch(typeof(CreateLicenseKeysDialog).FullName,"");
		private string _serialNo="";

		/// <summary>
		/// Rows shown in the grid, one per returned license; null until the first successful find,
		/// and edited in place by the create and check-all handlers.
		/// </summary>
		private InternetLicenseData[] _licenseDataRows;
		/// <summary>
		/// Status fonts are built once from the label's font so setStatus and setErrorStatus only
		/// swap references.
		/// </summary>
		private Font _normalStatusFont;
		private Font _boldStatusFont;

		/// <summary>
		/// The designer lays the three panels out at different heights on a tall form; here they
		/// are stacked at panelFind's location, only the find panel is shown, and the height is cut
		/// to 328 so one panel fills the dialog.
		/// </summary>
		public CreateLicenseKeysDialog(PelbetroConnection c,Preferences p):this()
			{
			_connection=c;
			_preferences=p;
			_defaultTitle=Text;
			if(_connection!=null)
				_connection.OnDispose+=connectionDisposed;
			tbAccountNo.Text=_preferences.AccountNumber;
			panelCreate.Location=panelFind.Location;
			panel404.Location=panelFind.Location;
			panelFind.Visible=true;
			panelCreate.Visible=false;
			panel404.Visible=false;
			Size=new Size(Size.Width,328);

			_normalStatusFont=new Font(lblStatus.Font,FontStyle.Regular);
			_boldStatusFont=new Font(lblStatus.Font,FontStyle.Bold);
			createGridColumns();
			dataGridInvoiceParts.Click+=dataGridInvoiceParts_Click;
			}

		public CreateLicenseKeysDialog()
			{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			}

		protected override void Dispose(bool disposing)
			{
			if(disposing && components!=null)
				components.Dispose();
			base.Dispose(disposing);
			}

		/// <summary>
		/// Raised by the connection when it is disposed; the dialog closes rather than keep a dead
		/// connection.
		/// </summary>
		private void connectionDisposed(object sender,EventArgs e)
			{
			Close();
			}

		private void setStatus(string s)
			{
			lblStatus.Text=s;
			lblStatus.Font=_normalStatusFont;
			}

		private void setErrorStatus(string s)
			{
			lblStatus.Text=s;
			lblStatus.Font=_boldStatusFont;
			}

		/// <summary>
		/// Runs on the UI thread through BeginInvoke from Load; it copies the serial into both the
		/// read-only label and the editable box, and restores the normal cursor.
		/// </summary>
		private void updateSerialNumberDisplay(object sender,SerialNumberEventArgs e)
			{
			lblCcsuSerialValue.Text=e.SerialNumber;
			tbCcsuSerialNo.Text=e.SerialNumber;
			Cursor=Cursors.Default;
			}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.panelFind = new System.Windows.Forms.Panel();
			this.lblWhitespaceFillingFluff = new System.Windows.Forms.Label();
			this.btnCancel1 = new System.Windows.Forms.Button();
			this.lblErrorStatusFind = new System.Windows.Forms.Label();
			this.tbInvoiceNo = new System.Windows.Forms.TextBox();
			this.tbAccountNo = new System.Windows.Forms.TextBox();
			this.lblInvoiceOrder = new System.Windows.Forms.Label();
			this.btnFindInvoiceParts = new System.Windows.Forms.Button();
			this.lblAccount = new System.Windows.Forms.Label();
			this.panelCreate = new System.Windows.Forms.Panel();
			this.lblStatus = new System.Windows.Forms.Label();
			this.tbCcsuSerialNo = new System.Windows.Forms.TextBox();
			this.lblCcsuSerialNo = new System.Windows.Forms.Label();
			this.dataGridInvoiceParts = new System.Windows.Forms.DataGrid();
			this.contextMenuInvoiceParts = new System.Windows.Forms.ContextMenu();
			this.ctxMenuItemCheckAll = new System.Windows.Forms.MenuItem();
			this.ctxMenuItemUncheckAll = new System.Windows.Forms.MenuItem();
			this.dataGridTableStyle = new System.Windows.Forms.DataGridTableStyle();
			this.btnCreateKeys = new System.Windows.Forms.Button();
			this.btnPrevious = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.panel404 = new System.Windows.Forms.Panel();
			this.lblCcsuSerialValue = new System.Windows.Forms.Label();
			this.rtbOptions = new System.Windows.Forms.RichTextBox();
			this.lblCcsuSerial = new System.Windows.Forms.Label();
			this.lblUnableToConnect = new System.Windows.Forms.Label();
			this.btnCancel3 = new System.Windows.Forms.Button();
			this.panelFind.SuspendLayout();
			this.panelCreate.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridInvoiceParts)).BeginInit();
			this.panel404.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelFind
			// 
			this.panelFind.Controls.Add(this.lblWhitespaceFillingFluff);
			this.panelFind.Controls.Add(this.btnCancel1);
			this.panelFind.Controls.Add(this.lblErrorStatusFind);
			this.panelFind.Controls.Add(this.tbInvoiceNo);
			this.panelFind.Controls.Add(this.tbAccountNo);
			this.panelFind.Controls.Add(this.lblInvoiceOrder);
			this.panelFind.Controls.Add(this.btnFindInvoiceParts);
			this.panelFind.Controls.Add(this.lblAccount);
			this.panelFind.Location = new System.Drawing.Point(16, 8);
			this.panelFind.Name = "panelFind";
			this.panelFind.Size = new System.Drawing.Size(688, 280);
			this.panelFind.TabIndex = 0;
			// 
			// lblWhitespaceFillingFluff
			// 
			this.lblWhitespaceFillingFluff.Location = new System.Drawing.Point(88, 32);
			this.lblWhitespaceFillingFluff.Name = "lblWhitespaceFillingFluff";
			this.lblWhitespaceFillingFluff.Size = new System.Drawing.Size(520, 23);
			this.lblWhitespaceFillingFluff.TabIndex = 0;
			this.lblWhitespaceFillingFluff.Text = "Please enter your distributor account number and the invoice or sales order number" +
				" below.";
			// 
			// btnCancel1
			// 
			this.btnCancel1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnCancel1.Location = new System.Drawing.Point(584, 248);
			this.btnCancel1.Name = "btnCancel1";
			this.btnCancel1.TabIndex = 9;
			this.btnCancel1.Text = "Cancel";
			this.btnCancel1.Click += new System.EventHandler(this.btnCancel1_Click);
			// 
			// lblErrorStatusFind
			// 
			this.lblErrorStatusFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblErrorStatusFind.Location = new System.Drawing.Point(88, 184);
			this.lblErrorStatusFind.Name = "lblErrorStatusFind";
			this.lblErrorStatusFind.Size = new System.Drawing.Size(536, 23);
			this.lblErrorStatusFind.TabIndex = 5;
			// 
			// tbInvoiceNo
			// 
			this.tbInvoiceNo.Location = new System.Drawing.Point(232, 128);
			this.tbInvoiceNo.Name = "tbInvoiceNo";
			this.tbInvoiceNo.TabIndex = 2;
			this.tbInvoiceNo.Text = "";
			// 
			// tbAccountNo
			// 
			this.tbAccountNo.Location = new System.Drawing.Point(232, 88);
			this.tbAccountNo.Name = "tbAccountNo";
			this.tbAccountNo.TabIndex = 1;
			this.tbAccountNo.Text = "";
			// 
			// lblInvoiceOrder
			// 
			this.lblInvoiceOrder.Location = new System.Drawing.Point(88, 128);
			this.lblInvoiceOrder.Name = "lblInvoiceOrder";
			this.lblInvoiceOrder.Size = new System.Drawing.Size(128, 23);
			this.lblInvoiceOrder.TabIndex = 0;
			this.lblInvoiceOrder.Text = "Invoice/Order Number:";
			// 
			// btnFindInvoiceParts
			// 
			this.btnFindInvoiceParts.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnFindInvoiceParts.Location = new System.Drawing.Point(488, 248);
			this.btnFindInvoiceParts.Name = "btnFindInvoiceParts";
			this.btnFindInvoiceParts.Size = new System.Drawing.Size(72, 23);
			this.btnFindInvoiceParts.TabIndex = 3;
			this.btnFindInvoiceParts.Text = "Next  >";
			this.btnFindInvoiceParts.Click += new System.EventHandler(this.btnFindInvoiceParts_Click);
			// 
			// lblAccount
			// 
			this.lblAccount.Location = new System.Drawing.Point(88, 88);
			this.lblAccount.Name = "lblAccount";
			this.lblAccount.Size = new System.Drawing.Size(128, 23);
			this.lblAccount.TabIndex = 0;
			this.lblAccount.Text = "Account Number:";
			// 
			// panelCreate
			// 
			this.panelCreate.Controls.Add(this.lblStatus);
			this.panelCreate.Controls.Add(this.tbCcsuSerialNo);
			this.panelCreate.Controls.Add(this.lblCcsuSerialNo);
			this.panelCreate.Controls.Add(this.dataGridInvoiceParts);
			this.panelCreate.Controls.Add(this.btnCreateKeys);
			this.panelCreate.Controls.Add(this.btnPrevious);
			this.panelCreate.Controls.Add(this.btnClose);
			this.panelCreate.Location = new System.Drawing.Point(16, 552);
			this.panelCreate.Name = "panelCreate";
			this.panelCreate.Size = new System.Drawing.Size(688, 280);
			this.panelCreate.TabIndex = 1;
			// 
			// lblStatus
			// 
			this.lblStatus.Location = new System.Drawing.Point(40, 8);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(608, 16);
			this.lblStatus.TabIndex = 15;
			this.lblStatus.Text = "Select parts to be licensed";
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tbCcsuSerialNo
			// 
			this.tbCcsuSerialNo.Location = new System.Drawing.Point(112, 248);
			this.tbCcsuSerialNo.MaxLength = 13;
			this.tbCcsuSerialNo.Name = "tbCcsuSerialNo";
			this.tbCcsuSerialNo.TabIndex = 14;
			this.tbCcsuSerialNo.Text = "";
			this.tbCcsuSerialNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbCcsuSerialNo_KeyPress);
			this.tbCcsuSerialNo.TextChanged += new System.EventHandler(this.tbCcsuSerialNo_TextChanged);
			// 
			// lblCcsuSerialNo
			// 
			this.lblCcsuSerialNo.Location = new System.Drawing.Point(32, 248);
			this.lblCcsuSerialNo.Name = "lblCcsuSerialNo";
			this.lblCcsuSerialNo.Size = new System.Drawing.Size(72, 16);
			this.lblCcsuSerialNo.TabIndex = 13;
			this.lblCcsuSerialNo.Text = "CCSU Serial:";
			// 
			// dataGridInvoiceParts
			// 
			this.dataGridInvoiceParts.CaptionText = "Select parts to be licensed";
			this.dataGridInvoiceParts.CaptionVisible = false;
			this.dataGridInvoiceParts.ContextMenu = this.contextMenuInvoiceParts;
			this.dataGridInvoiceParts.DataMember = "";
			this.dataGridInvoiceParts.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridInvoiceParts.Location = new System.Drawing.Point(16, 32);
			this.dataGridInvoiceParts.Name = "dataGridInvoiceParts";
			this.dataGridInvoiceParts.Size = new System.Drawing.Size(656, 200);
			this.dataGridInvoiceParts.TabIndex = 9;
			this.dataGridInvoiceParts.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																											 this.dataGridTableStyle});
			// 
			// contextMenuInvoiceParts
			// 
			this.contextMenuInvoiceParts.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																									 this.ctxMenuItemCheckAll,
																									 this.ctxMenuItemUncheckAll});
			// 
			// ctxMenuItemCheckAll
			// 
			this.ctxMenuItemCheckAll.Index = 0;
			this.ctxMenuItemCheckAll.Text = "Check All";
			this.ctxMenuItemCheckAll.Click += new System.EventHandler(this.ctxMenuItemCheckAll_Click);
			// 
			// ctxMenuItemUncheckAll
			// 
			this.ctxMenuItemUncheckAll.Index = 1;
			this.ctxMenuItemUncheckAll.Text = "Uncheck All";
			this.ctxMenuItemUncheckAll.Click += new System.EventHandler(this.ctxMenuItemUncheckAll_Click);
			// 
			// dataGridTableStyle
			// 
			this.dataGridTableStyle.DataGrid = this.dataGridInvoiceParts;
			this.dataGridTableStyle.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle.MappingName = "InternetLicenseData[]";
			// 
			// btnCreateKeys
			// 
			this.btnCreateKeys.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnCreateKeys.Location = new System.Drawing.Point(408, 248);
			this.btnCreateKeys.Name = "btnCreateKeys";
			this.btnCreateKeys.Size = new System.Drawing.Size(152, 23);
			this.btnCreateKeys.TabIndex = 8;
			this.btnCreateKeys.Text = "Create License Keys";
			this.btnCreateKeys.Click += new System.EventHandler(this.btnCreateKeys_Click);
			// 
			// btnPrevious
			// 
			this.btnPrevious.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnPrevious.Location = new System.Drawing.Point(312, 248);
			this.btnPrevious.Name = "btnPrevious";
			this.btnPrevious.Size = new System.Drawing.Size(72, 23);
			this.btnPrevious.TabIndex = 1;
			this.btnPrevious.Text = "<  Back";
			this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
			// 
			// btnClose
			// 
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnClose.Location = new System.Drawing.Point(584, 248);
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
			this.panel404.Controls.Add(this.btnCancel3);
			this.panel404.Location = new System.Drawing.Point(16, 304);
			this.panel404.Name = "panel404";
			this.panel404.Size = new System.Drawing.Size(688, 280);
			this.panel404.TabIndex = 2;
			// 
			// lblCcsuSerialValue
			// 
			this.lblCcsuSerialValue.Location = new System.Drawing.Point(112, 224);
			this.lblCcsuSerialValue.Name = "lblCcsuSerialValue";
			this.lblCcsuSerialValue.Size = new System.Drawing.Size(112, 23);
			this.lblCcsuSerialValue.TabIndex = 14;
			// 
			// rtbOptions
			// 
			this.rtbOptions.BackColor = System.Drawing.SystemColors.Control;
			this.rtbOptions.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rtbOptions.Location = new System.Drawing.Point(208, 104);
			this.rtbOptions.Name = "rtbOptions";
			this.rtbOptions.Size = new System.Drawing.Size(344, 104);
			this.rtbOptions.TabIndex = 13;
			this.rtbOptions.Text = "Options:\n\n1. Connect to the Internet and try again.\n\n2. Create license keys by calling 972-555-0100.\n\n3. Visit the dealer website, http://www.talvolia.example.";
			// 
			// lblCcsuSerial
			// 
			this.lblCcsuSerial.Location = new System.Drawing.Point(32, 224);
			this.lblCcsuSerial.Name = "lblCcsuSerial";
			this.lblCcsuSerial.Size = new System.Drawing.Size(72, 23);
			this.lblCcsuSerial.TabIndex = 12;
			this.lblCcsuSerial.Text = "CCSU Serial:";
			// 
			// lblUnableToConnect
			// 
			this.lblUnableToConnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUnableToConnect.Location = new System.Drawing.Point(200, 40);
			this.lblUnableToConnect.Name = "lblUnableToConnect";
			this.lblUnableToConnect.Size = new System.Drawing.Size(344, 24);
			this.lblUnableToConnect.TabIndex = 10;
			this.lblUnableToConnect.Text = "Unable to connect to ICON Licensing Server";
			// 
			// btnCancel3
			// 
			this.btnCancel3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnCancel3.Location = new System.Drawing.Point(584, 248);
			this.btnCancel3.Name = "btnCancel3";
			this.btnCancel3.TabIndex = 8;
			this.btnCancel3.Text = "Cancel";
			this.btnCancel3.Click += new System.EventHandler(this.btnCancel3_Click);
			// 
			// CreateLicenseKeysDialog
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(720, 844);
			this.ControlBox = false;
			this.Controls.Add(this.panelCreate);
			this.Controls.Add(this.panelFind);
			this.Controls.Add(this.panel404);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "CreateLicenseKeysDialog";
			this.Text = "Get License Keys from Invoice";
			this.Load += new System.EventHandler(this.CreateLicenseKeysDialog_Load);
			this.panelFind.ResumeLayout(false);
			this.panelCreate.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridInvoiceParts)).EndInit();
			this.panel404.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Mapping names must match the InternetLicenseData members, and the table style's
		/// MappingName "InternetLicenseData[]" makes these columns apply when the grid is bound to
		/// the row array. Only the Mark column is editable.
		/// </summary>
		private void createGridColumns()
			{
			DataGridColumnStyle cs;
			DataGridNonEditableTextColumn textCs;
			DataGridTextBoxColumn licenseKeyCs;

			cs=new DataGridMarkedColumn();
			cs.MappingName="Mark";
			cs.HeaderText="Create?";
			cs.Width=55;
			cs.ReadOnly=false;
			((DataGridMarkedColumn)cs).AllowNull=false;
			dataGridTableStyle.GridColumnStyles.Add(cs);

			textCs=new DataGridNonEditableTextColumn();
			textCs.Format="";
			textCs.FormatInfo=null;
			textCs.HeaderText="PartNo";
			textCs.MappingName="PartNo";
			textCs.ReadOnly=true;
			textCs.Width=60;
			dataGridTableStyle.GridColumnStyles.Add(textCs);

			textCs=new DataGridNonEditableTextColumn();
			textCs.Format="";
			textCs.FormatInfo=null;
			textCs.HeaderText="Description";
			textCs.MappingName="Description";
			textCs.ReadOnly=true;
			textCs.Width=180;
			dataGridTableStyle.GridColumnStyles.Add(textCs);

			textCs=new DataGridNonEditableTextColumn();
			textCs.Format="";
			textCs.FormatInfo=null;
			textCs.HeaderText="SerialNo";
			textCs.MappingName="SerialNo";
			textCs.ReadOnly=true;
			textCs.Width=60;
			dataGridTableStyle.GridColumnStyles.Add(textCs);

			licenseKeyCs=new DataGridTextBoxColumn();
			licenseKeyCs.Format="";
			licenseKeyCs.FormatInfo=null;
			licenseKeyCs.HeaderText="LicenseKey";
			licenseKeyCs.MappingName="LicenseKey";
			licenseKeyCs.ReadOnly=true;
			licenseKeyCs.Width=260;
			dataGridTableStyle.GridColumnStyles.Add(licenseKeyCs);
			}

		private void btnFindInvoiceParts_Click(object sender,EventArgs e)
			{
			AccountNumber accountNumber;
			InvoiceNumber invoiceNumber;
			OrderNumber orderNumber=null;
			WebServiceClient client;
			WindowsIdentity user;

			// Saved before any check, so even an account number that later fails is remembered.
			_preferences.AccountNumber=tbAccountNo.Text;

			lblErrorStatusFind.Text="";

			accountNumber=AccountNumber.Create(tbAccountNo.Text.Trim());
			// Input that is not an invoice number is tried as an order number; if it is neither,
			// orderNumber stays null and is still sent to FindLicenses.
			invoiceNumber=InvoiceNumber.Create(tbInvoiceNo.Text.Trim());
			if(invoiceNumber==null && OrderNumber.IsSyverenOrderNumber(tbInvoiceNo.Text.Trim()))
				orderNumber=OrderNumber.Create(tbInvoiceNo.Text.Trim());

			string requestingServerUrl=ConfigurationTools.SingleTagAttribute("LicenseServer","Url");
			client=new WebServiceClient(requestingServerUrl);
			try
				{
				user=WindowsIdentity.GetCurrent();
				var by=string.Format("IwPrg: {0}",user!=null?user.Name:"Unknown");
				if(invoiceNumber!=null)
					client.FindLicenses(accountNumber,invoiceNumber,null,null,by);
				else
					client.FindLicenses(accountNumber,orderNumber,null,null,by);
				}
			catch(Exception ex)
				{
				panelFind.Visible=false;
				panelCreate.Visible=false;
				panel404.Visible=true;
				Text=_defaultTitle;
				Trace.WriteLine(ex.ToString());
				return;
				}
			WebServiceStatus result=client.ResponseStatus;
			// A status other than success is shown on the find panel, which stays visible so the
			// user can edit the numbers.
			if(result!=WebServiceStatus.SUCCESS)
				{
				lblErrorStatusFind.Text=result.Message;
				return;
				}

			Hashtable serialNoLookup=new Hashtable();
			int unlicensedCount=0;
			ICollection licenses=client.ResponseLicenses;
			ArrayList tmp=new ArrayList();
			foreach(WebServiceLicense license in licenses)
				{
				InternetLicenseData data=new InternetLicenseData();
				data.Mark=false;
				data.PartNo=license.PartNumber.Value;
				data.Description=license.Description.Value;
				// Serials are left-padded with zeros to six characters, so "1234" becomes
				// "001234"; this padded text is also the cache key. A missing key becomes "", not
				// null.
				data.SerialNo=license.SerialNumber==null?"":license.SerialNumber.Value.PadLeft(6,'0');
				data.LicenseKey=license.LicenseKey==null?"":license.LicenseKey.Value;
				tmp.Add(data);
				if(license.LicenseKey==null)
					unlicensedCount++;
				else
					{
					// Keys are grouped by serial so each LicenseCache is created and loaded once,
					// however many parts share that serial, and persisted once after the loop.
					LicenseCache cache=(LicenseCache)serialNoLookup[data.SerialNo];
					if(cache==null)
						{
						cache=new LicenseCache(data.SerialNo);
						cache.Load();
						serialNoLookup[data.SerialNo]=cache;
						}
					cache.Add(data.LicenseKey);
					}
				}
			foreach(LicenseCache cache in serialNoLookup.Values)
				cache.Persist();
			_licenseDataRows=new InternetLicenseData[tmp.Count];
			tmp.CopyTo(_licenseDataRows);
			dataGridInvoiceParts.SetDataBinding(_licenseDataRows,"");
			// With no part lacking a key, the serial box is disabled, which, through
			// updateActionButtons, keeps Create disabled once its text is empty.
			if(unlicensedCount>0)
				{
				setStatus("Select Parts to be Licensed");
				tbCcsuSerialNo.Enabled=true;
				}
			else
				{
				setErrorStatus("No Unlicensed Parts Found");
				tbCcsuSerialNo.Enabled=false;
				}
			updateActionButtons();
			panelFind.Visible=false;
			panelCreate.Visible=true;
			if(invoiceNumber!=null)
				Text=string.Format("Get License Keys from Invoice {0}",invoiceNumber.Value);
			else
				if(orderNumber!=null)
					Text=string.Format("Get License Keys from Order {0}",orderNumber.Value);
			}

		private void btnCreateKeys_Click(object sender,EventArgs e)
			{
			AccountNumber accountNumber;
			InvoiceNumber invoiceNumber;
			OrderNumber orderNumber=null;
			SerialNumber serialNumber;
			int markedCount=0;
			int unlicensedCount=0;
			int unmarkedCount=0;
			CountedArrayList markedParts=new CountedArrayList();

			accountNumber=AccountNumber.Create(tbAccountNo.Text.Trim());
			invoiceNumber=InvoiceNumber.Create(tbInvoiceNo.Text.Trim());
			serialNumber=SerialNumber.Create(tbCcsuSerialNo.Text.Trim());
			// A serial that SerialNumber.Create rejects stops here; the grid and marks are left as
			// they are.
			if(serialNumber==null)
				{
				setErrorStatus("Missing CCSU Serial Number");
				return;
				}
			if(invoiceNumber==null && OrderNumber.IsSyverenOrderNumber(tbInvoiceNo.Text.Trim()))
				orderNumber=OrderNumber.Create(tbInvoiceNo.Text.Trim());

			foreach(InternetLicenseData data in _licenseDataRows)
				{
				if(data.Mark)
					{
					markedCount++;
					markedParts.Add(PartNumber.Create(data.PartNo));
					}
				else
					unmarkedCount++;
				// A key counts as present only at 32 characters, so the "" written by the find
				// step counts as unlicensed.
				if(data.LicenseKey==null || data.LicenseKey.Length!=32)
					unlicensedCount++;
				}
			// Returns silently when nothing is ticked or every row already has a full key.
			if(markedCount==0 || unlicensedCount==0)
				return;

			string warning="";
			// The first warning fires only when every row is ticked and every row is unlicensed;
			// otherwise a second warning checks for that part number ticked more than once. No is
			// the default button.
			if(markedCount==unlicensedCount && unmarkedCount==0)
				warning="You have selected every licensable part in the invoice.\r"+
						"\rAre you sure that you want to license all of these parts for the same serial number?";
			else
				if(markedParts.ObjectCount(PartNumber.Create("000317"))>1)
					warning="You have selected more than one basic license. This system won't let you create\r"+
						"two basic licenses for the same serial number, but there is a strong possibility\r"+
						"that you are about to assign the wrong serial number to other parts in the invoice.\r"+
						"\rAre you sure that you want to license all of the checked parts for the same serial number?";
			if(warning.Length>0)
				{
				DialogResult result=MessageBox.Show(this,
					warning,
					"Confirm",
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Warning,
					MessageBoxDefaultButton.Button2);
				if(result==DialogResult.No)
					return;
				}

			string requestingServerUrl=ConfigurationTools.SingleTagAttribute("LicenseServer","Url");
			WebServiceClient client=new WebServiceClient(requestingServerUrl);
				{
				PartNumber[] parts;
				WindowsIdentity user;
				string by;

				try
					{
					parts=null;
					// Part numbers are sent only when fewer rows are ticked than are unlicensed;
					// e.g. 2 ticked of 3 unlicensed sends those 2, while ticking all 3 leaves
					// parts null.
					if(markedCount<unlicensedCount)
						{
						parts=new PartNumber[markedParts.Count];
						markedParts.CopyTo(parts);
						}
					Trace.WriteLine("Creating licenses for parts: "+PartNumber.CreateList(parts));
					user=WindowsIdentity.GetCurrent();
					by=string.Format("IwPrg: {0}",user!=null?user.Name:"Unknown");
					if(invoiceNumber!=null)
						client.GenerateLicenses(accountNumber,invoiceNumber,serialNumber,parts,by);
					else
						client.GenerateLicenses(accountNumber,orderNumber,serialNumber,parts,by);
					}
				catch(Exception ex)
					{
					panelFind.Visible=false;
					panelCreate.Visible=false;
					panel404.Visible=true;
					Text=_defaultTitle;
					Trace.WriteLine(ex.ToString());
					return;
					}

				WebServiceStatus result=client.ResponseStatus;
				if(result!=WebServiceStatus.SUCCESS)
					{
					// For EXCEPTION the client's own message is shown and the status text only
					// traced; the grid is repainted because marks may have changed.
					if(result==WebServiceStatus.EXCEPTION)
						{
						setErrorStatus(client.ResponseMessage);
						Trace.WriteLine(result.Message);
						}
					else
						setErrorStatus(result.Message);
					dataGridInvoiceParts.Invalidate();
					return;
					}
				}

			Hashtable serialNoLookup=new Hashtable();
			int processedCount=0;
			string statusMsg;

			Trace.WriteLine("Merging licenses. count="+client.ResponseLicenses.Count);
			ArrayList tmp=new ArrayList();
			foreach(WebServiceLicense license in client.ResponseLicenses)
				tmp.Add(license);
			WebServiceLicense[] licenses=new WebServiceLicense[tmp.Count];
			tmp.CopyTo(licenses);
			foreach(InternetLicenseData data in _licenseDataRows)
				{
				if(data.Mark)
					{
					if(data.LicenseKey==null || data.LicenseKey.Length!=32)
						{
						PartNumber partNumber;
						WebServiceLicense license;
						int i;

						partNumber=PartNumber.Create(data.PartNo);
						license=null;
						for(i=0;i<licenses.Length;i++)
							{
							// A matched license is nulled in the array so it cannot be reused; two
							// rows with the same part number therefore take two different returned
							// licenses. Rows with no match stay ticked and keep no key.
							if(licenses[i]!=null && licenses[i].PartNumber.Equals(partNumber) && licenses[i].SerialNumber.Equals(serialNumber))
								{
								license=licenses[i];
								licenses[i]=null;
								break;
								}
							}
						if(license!=null)
							{
							data.Mark=false;
							data.LicenseKey=license.LicenseKey.Value;
							data.SerialNo=license.SerialNumber.Value.PadLeft(6,'0');
							processedCount++;

							LicenseCache cache=(LicenseCache)serialNoLookup[data.SerialNo];
							if(cache==null)
								{
								cache=new LicenseCache(data.SerialNo);
								cache.Load();
								serialNoLookup[data.SerialNo]=cache;
								}
							cache.Add(data.LicenseKey);
							}
						}
					}
				}
			// Builds "1 part licensed", "No parts licensed" for zero, or e.g. "3 parts licensed".
			if(processedCount==1)
				statusMsg="1 part licensed";
			else
				statusMsg=string.Format("{0} parts licensed",processedCount==0?"No":processedCount.ToString());
			setStatus(statusMsg);
			dataGridInvoiceParts.Invalidate();
			updateActionButtons();
			// Caches are persisted after the grid and buttons are refreshed, once per serial
			// touched.
			foreach(LicenseCache cache in serialNoLookup.Values)
				cache.Persist();
			}

		/// <summary>
		/// Create is enabled only while at least one row is ticked and the serial box has text; it
		/// is re-run after any grid click, text change or bulk mark.
		/// </summary>
		private void updateActionButtons()
			{
			int checkedCount=0;

			if(_licenseDataRows!=null)
				foreach(InternetLicenseData data in _licenseDataRows)
					if(data.Mark)
						checkedCount++;
			btnCreateKeys.Enabled=checkedCount>0 && tbCcsuSerialNo.Text.Length>0;
			}

		/// <summary>
		/// Only rows in the opposite state whose key is null or empty are flipped, so Check All
		/// skips licensed rows and Uncheck All leaves ticked rows that have a key ticked.
		/// </summary>
		private void updateCheckedState(bool state)
			{
			foreach(InternetLicenseData data in _licenseDataRows)
				if(data.Mark==!state)
					if(data.LicenseKey==null || data.LicenseKey.Length==0)
						data.Mark=state;

			dataGridInvoiceParts.Invalidate();
			updateActionButtons();
			}

		/// <summary>
		/// Goes back without clearing the rows; the next find replaces them.
		/// </summary>
		private void btnPrevious_Click(object sender,EventArgs e)
			{
			panelCreate.Visible=false;
			panelFind.Visible=true;
			Text=_defaultTitle;
			}

		private void btnCancel1_Click(object sender,EventArgs e)
			{
			Close();
			}

		private void btnCancel3_Click(object sender,EventArgs e)
			{
			Close();
			}

		private void dataGridInvoiceParts_Click(object sender,EventArgs e)
			{
			updateActionButtons();
			}

		private void tbCcsuSerialNo_KeyPress(object sender,KeyPressEventArgs e)
			{
			// Swallowing the key stops entry of anything but hex digits, while control keys such
			// as backspace still work.
			if(!IsHexDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
				e.Handled=true;
			}

		private sealed class SerialNumberEventArgs:EventArgs
			{
			public readonly string SerialNumber;

			public SerialNumberEventArgs(string serialNumber)
				{
				SerialNumber=serialNumber;
				}
			}

		private delegate void SerialNumberEventHandler(object sender,SerialNumberEventArgs e);

		/// <summary>
		/// When a connection exists, Begin and End are called back to back, so the serial download
		/// blocks here under a wait cursor. A 12-character reply keeps its last six characters,
		/// e.g. "ABCDEF123456" gives "123456"; any other length leaves _serialNo empty. The display
		/// update is posted with BeginInvoke so it runs after Load returns. GetStatusCode then
		/// probes the service, and any exception shows panel404 before the user can enter anything.
		/// </summary>
		private void CreateLicenseKeysDialog_Load(object sender,EventArgs e)
			{
			IAsyncResult ar;
			string serialNumber;
			string requestingServerUrl;
			WebServiceClient client;

			Cursor=Cursors.Default;
			if(_connection==null)
				{
				Cursor=Cursors.Default;
				lblCcsuSerial.Visible=false;
				lblCcsuSerialValue.Visible=false;
				}
			else
				{
				Cursor=Cursors.WaitCursor;
				ar=_connection.BeginSerialNumberDownload(null,null);
				serialNumber=_connection.EndSerialNumberDownload(ar);
				if(serialNumber.Length==12)
					_serialNo=serialNumber.Substring(6);
				lblCcsuSerial.Visible=true;
				lblCcsuSerialValue.Visible=true;
				BeginInvoke(new SerialNumberEventHandler(updateSerialNumberDisplay),new object[]{this,new SerialNumberEventArgs(_serialNo)});
				}
			try
				{
				requestingServerUrl=ConfigurationTools.SingleTagAttribute("LicenseServer","Url");
				client=new WebServiceClient(requestingServerUrl);
				client.GetStatusCode();
				}
			catch(Exception)
				{
				panelFind.Visible=false;
				panelCreate.Visible=false;
				panel404.Visible=true;
				Text=_defaultTitle;
				}
			}

		/// <summary>
		/// Uses char.IsDigit, which accepts any Unicode decimal digit, plus ASCII a–f and A–F.
		/// </summary>
		private static bool IsHexDigit(char c)
			{
			return char.IsDigit(c) || (c>='a' && c<='f') || (c>='A' && c<='F');
			}

		private void tbCcsuSerialNo_TextChanged(object sender,EventArgs e)
			{
			updateActionButtons();
			}

		private void btnClose_Click(object sender,EventArgs e)
			{
			Close();
			}

		/// <summary>
		/// Both menu items share updateCheckedState, which also repaints the grid and refreshes the
		/// Create button.
		/// </summary>
		private void ctxMenuItemCheckAll_Click(object sender,EventArgs e)
			{
			updateCheckedState(true);
			}

		private void ctxMenuItemUncheckAll_Click(object sender,EventArgs e)
			{
			updateCheckedState(false);
			}
		}
	}
