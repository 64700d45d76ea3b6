/*
 * Reads blocks of device memory over a PelbetroConnection, shows them as a hex grid with an
 * address gutter, and lets a configurator write the edited bytes back. The block is picked on one
 * of three tabs: a raw address with a card type, an EVDOS process, or an EVDOS register. The
 * process and register tabs first resolve to an address synchronously and then read from it
 * asynchronously. Completion callbacks store the block in the shared _memory field and use
 * BeginInvoke to run display or error work on the window thread. A write sends the bytes back to
 * the address of the last block read, and the connection's OnDispose event closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;

using FENROREX.GUI;
using FENROREX.Primitives;

using Pelbetro.Metadata;
using Pelbetro.Programming;

using Programmer.Utilities;

namespace Programmer.Dialogs
{
	public class MemoryForm : Form
	{
		#region Construction / Destruction

		public MemoryForm() : this(null)
		{
		}
		/// <summary>
		/// Binds each editor to its text box and sets its limits before the first display. That
		/// display draws the initial empty block at address 0, which gives zero gutter rows and an
		/// empty grid.
		/// </summary>
		public MemoryForm(PelbetroConnection c)
		{
			// necessary for Windows Forms designer compatibility
			InitializeComponent();

			// register to handle client logout, so we can dispose gracefully
			c.OnDispose += new EventHandler(connectionDisposed);

			// setup the connection
			_connection = c;

			// setup address editor
			_address = new HexEditor(memoryAddressTextBox);
			// The dump handlers decode this value with ByteArrays.BE.GetInt32 at offset 0, so the
			// editor must stay big-endian and keep at least four bytes.
			_address.BigEndian = true;
			_address.GroupingByteCount = 4;
			_address.Value = new byte[4];

			// setup byte count editor
			_byteCount = new IntegerEditor(memoryByteCountTextBox);
			// Minimum and maximum are both MemoryBlockSize, so 256 is the only byte count this
			// editor accepts.
			_byteCount.Minimum = MemoryForm.MemoryBlockSize;
			_byteCount.Maximum = MemoryForm.MemoryBlockSize;
			_byteCount.Value = MemoryForm.MemoryBlockSize;

			// setup process number editor
			_process = new IntegerEditor(processNumberTextBox);
			_process.Minimum = 0;
			_process.Maximum = 65535;
			_process.Value = 1;

			// setup register editor
			_register = new IntegerEditor(registerNumberTextBox);
			_register.Minimum = 0;
			_register.Maximum = 65535;
			_register.Value = 1;

			_registerE1 = new IntegerEditor(registerElement1TextBox);
			_registerE1.Minimum = 0;
			_registerE1.Maximum = 65535;
			_registerE1.Value = 1;

			_registerE2 = new IntegerEditor(registerElement2TextBox);
			_registerE2.Minimum = 0;
			_registerE2.Maximum = 65535;
			_registerE2.Value = 1;

			// setup data editor
			_data = new HexEditor(dataTextBox);
			// The grid groups bytes in the connection's byte order, so 2-, 4- and 8-byte words are
			// shown as that connection's Streamer arranges them.
			_data.BigEndian = (c.Streamer == ByteArrays.BE);

			// pretend we're loading a byte grouping toolbar button
			word1Button.Pushed = true;

			// only configurators may write memory
			loadMemoryButton.Enabled = (c.LoginState == LoginLevels.Configurator);

			// show existing memory
			this.updateMemoryDisplay(this, EventArgs.Empty);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// conform to the framework
				if (null != components)
				{
					// free any other references that need to be closed here
					components.Dispose();
				}
			}

			// now safe to call base class destructor behavior
			base.Dispose(disposing);
		}

		#endregion
		#region User Interface Object Data

		/// <summary>
		/// MemoryBlockSize is the fixed read size. BytesPerRow is the row width the address gutter
		/// assumes, so 256 bytes make 16 rows.
		/// </summary>
		private const int MemoryBlockSize = 256;
		private const int BytesPerRow = 16;

		private readonly PelbetroConnection _connection;
		private readonly HexEditor _address;
		private readonly IntegerEditor _byteCount;
		private readonly IntegerEditor _process;
		private readonly IntegerEditor _register;
		private readonly IntegerEditor _registerE1;
		private readonly IntegerEditor _registerE2;
		private readonly HexEditor _data;
		private System.Windows.Forms.TextBox dataTextBox;
		private System.Windows.Forms.Button dumpMemoryButton;
		private System.Windows.Forms.Button loadMemoryButton;
		private System.Windows.Forms.TextBox addressLabel;
		private System.Windows.Forms.Panel buttonBar;
		private System.Windows.Forms.Panel dataPanel;
		private System.Windows.Forms.TabControl selectionBar;
		private System.Windows.Forms.Label memoryAddressLabel;
		private System.Windows.Forms.TextBox memoryAddressTextBox;
		private System.Windows.Forms.TextBox memoryByteCountTextBox;
		private System.Windows.Forms.TextBox processNumberTextBox;
		private System.Windows.Forms.TextBox registerNumberTextBox;
		private System.Windows.Forms.ToolBar wordSizeToolbar;
		private System.Windows.Forms.ToolBarButton word1Button;
		private System.Windows.Forms.ToolBarButton word2Button;
		private System.Windows.Forms.ToolBarButton word4Button;
		private System.Windows.Forms.ToolBarButton word8Button;
		private System.Windows.Forms.ImageList wordSizeImages;
		private System.Windows.Forms.TabPage addressPage;
		private System.Windows.Forms.Label memoryByteCountLabel;
		private System.Windows.Forms.TabPage processPage;
		private System.Windows.Forms.RadioButton processScRadioButton;
		private System.Windows.Forms.RadioButton processCcRadioButton;
		private System.Windows.Forms.RadioButton processSaRadioButton;
		private System.Windows.Forms.Label processTypeLabel;
		private System.Windows.Forms.Label processNumberLabel;
		private System.Windows.Forms.TabPage registerPage;
		private System.Windows.Forms.TextBox registerElement2TextBox;
		private System.Windows.Forms.Label registerElement2Label;
		private System.Windows.Forms.TextBox registerElement1TextBox;
		private System.Windows.Forms.Label registerElement1Label;
		private System.Windows.Forms.Label registerNumberLabel;
		private System.Windows.Forms.RadioButton memoryCcuRadioButton;
		private System.Windows.Forms.RadioButton memoryCcsuRadioButton;
	
		#endregion
		#region Construction

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MemoryForm));
			this.buttonBar = new System.Windows.Forms.Panel();
			this.wordSizeToolbar = new System.Windows.Forms.ToolBar();
			this.word1Button = new System.Windows.Forms.ToolBarButton();
			this.word2Button = new System.Windows.Forms.ToolBarButton();
			this.word4Button = new System.Windows.Forms.ToolBarButton();
			this.word8Button = new System.Windows.Forms.ToolBarButton();
			this.wordSizeImages = new System.Windows.Forms.ImageList(this.components);
			this.loadMemoryButton = new System.Windows.Forms.Button();
			this.dumpMemoryButton = new System.Windows.Forms.Button();
			this.dataPanel = new System.Windows.Forms.Panel();
			this.dataTextBox = new System.Windows.Forms.TextBox();
			this.addressLabel = new System.Windows.Forms.TextBox();
			this.selectionBar = new System.Windows.Forms.TabControl();
			this.addressPage = new System.Windows.Forms.TabPage();
			this.memoryCcsuRadioButton = new System.Windows.Forms.RadioButton();
			this.memoryCcuRadioButton = new System.Windows.Forms.RadioButton();
			this.memoryByteCountTextBox = new System.Windows.Forms.TextBox();
			this.memoryByteCountLabel = new System.Windows.Forms.Label();
			this.memoryAddressTextBox = new System.Windows.Forms.TextBox();
			this.memoryAddressLabel = new System.Windows.Forms.Label();
			this.processPage = new System.Windows.Forms.TabPage();
			this.processScRadioButton = new System.Windows.Forms.RadioButton();
			this.processCcRadioButton = new System.Windows.Forms.RadioButton();
			this.processSaRadioButton = new System.Windows.Forms.RadioButton();
			this.processTypeLabel = new System.Windows.Forms.Label();
			this.processNumberTextBox = new System.Windows.Forms.TextBox();
			this.processNumberLabel = new System.Windows.Forms.Label();
			this.registerPage = new System.Windows.Forms.TabPage();
			this.registerElement2TextBox = new System.Windows.Forms.TextBox();
			this.registerElement2Label = new System.Windows.Forms.Label();
			this.registerElement1TextBox = new System.Windows.Forms.TextBox();
			this.registerElement1Label = new System.Windows.Forms.Label();
			this.registerNumberTextBox = new System.Windows.Forms.TextBox();
			this.registerNumberLabel = new System.Windows.Forms.Label();
			this.buttonBar.SuspendLayout();
			this.dataPanel.SuspendLayout();
			this.selectionBar.SuspendLayout();
			this.addressPage.SuspendLayout();
			this.processPage.SuspendLayout();
			this.registerPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonBar
			// 
			this.buttonBar.Controls.Add(this.wordSizeToolbar);
			this.buttonBar.Controls.Add(this.loadMemoryButton);
			this.buttonBar.Controls.Add(this.dumpMemoryButton);
			this.buttonBar.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonBar.Location = new System.Drawing.Point(0, 64);
			this.buttonBar.Name = "buttonBar";
			this.buttonBar.Size = new System.Drawing.Size(512, 32);
			this.buttonBar.TabIndex = 1;
			// 
			// wordSizeToolbar
			// 
			this.wordSizeToolbar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.wordSizeToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																								this.word1Button,
																								this.word2Button,
																								this.word4Button,
																								this.word8Button});
			this.wordSizeToolbar.ButtonSize = new System.Drawing.Size(23, 23);
			this.wordSizeToolbar.Dock = System.Windows.Forms.DockStyle.None;
			this.wordSizeToolbar.DropDownArrows = true;
			this.wordSizeToolbar.ImageList = this.wordSizeImages;
			this.wordSizeToolbar.Location = new System.Drawing.Point(248, 0);
			this.wordSizeToolbar.Name = "wordSizeToolbar";
			this.wordSizeToolbar.ShowToolTips = true;
			this.wordSizeToolbar.Size = new System.Drawing.Size(96, 30);
			this.wordSizeToolbar.TabIndex = 2;
			this.wordSizeToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.wordSizeToolbar_ButtonClick);
			// 
			// word1Button
			// 
			this.word1Button.ImageIndex = 0;
			this.word1Button.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.word1Button.Tag = "1";
			this.word1Button.ToolTipText = "Show 1-byte integers";
			// 
			// word2Button
			// 
			this.word2Button.ImageIndex = 1;
			this.word2Button.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.word2Button.Tag = "2";
			this.word2Button.ToolTipText = "Show 2-byte integers";
			// 
			// word4Button
			// 
			this.word4Button.ImageIndex = 2;
			this.word4Button.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.word4Button.Tag = "4";
			this.word4Button.ToolTipText = "Show 4-byte integers";
			// 
			// word8Button
			// 
			this.word8Button.ImageIndex = 3;
			this.word8Button.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.word8Button.Tag = "8";
			this.word8Button.ToolTipText = "Show 8-byte integers";
			// 
			// wordSizeImages
			// 
			this.wordSizeImages.ImageSize = new System.Drawing.Size(16, 16);
			this.wordSizeImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("wordSizeImages.ImageStream")));
			this.wordSizeImages.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// loadMemoryButton
			// 
			this.loadMemoryButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.loadMemoryButton.Location = new System.Drawing.Point(88, 4);
			this.loadMemoryButton.Name = "loadMemoryButton";
			this.loadMemoryButton.TabIndex = 1;
			this.loadMemoryButton.Text = "&Write";
			this.loadMemoryButton.Click += new System.EventHandler(this.loadMemoryButton_Click);
			// 
			// dumpMemoryButton
			// 
			this.dumpMemoryButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.dumpMemoryButton.Location = new System.Drawing.Point(8, 4);
			this.dumpMemoryButton.Name = "dumpMemoryButton";
			this.dumpMemoryButton.TabIndex = 0;
			this.dumpMemoryButton.Text = "&Read";
			this.dumpMemoryButton.Click += new System.EventHandler(this.dumpMemoryButton_Click);
			// 
			// dataPanel
			// 
			this.dataPanel.AutoScroll = true;
			this.dataPanel.BackColor = System.Drawing.SystemColors.Window;
			this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dataPanel.Controls.Add(this.dataTextBox);
			this.dataPanel.Controls.Add(this.addressLabel);
			this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataPanel.Location = new System.Drawing.Point(0, 96);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new System.Drawing.Size(512, 302);
			this.dataPanel.TabIndex = 2;
			// 
			// dataTextBox
			// 
			this.dataTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dataTextBox.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dataTextBox.Location = new System.Drawing.Point(72, 0);
			this.dataTextBox.Multiline = true;
			this.dataTextBox.Name = "dataTextBox";
			this.dataTextBox.Size = new System.Drawing.Size(400, 300);
			this.dataTextBox.TabIndex = 1;
			this.dataTextBox.Text = "dataTextBox";
			// 
			// addressLabel
			// 
			this.addressLabel.BackColor = System.Drawing.Color.White;
			this.addressLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.addressLabel.Enabled = false;
			this.addressLabel.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.addressLabel.Location = new System.Drawing.Point(0, 0);
			this.addressLabel.Multiline = true;
			this.addressLabel.Name = "addressLabel";
			this.addressLabel.Size = new System.Drawing.Size(72, 300);
			this.addressLabel.TabIndex = 0;
			this.addressLabel.Text = "addressLabel";
			// 
			// selectionBar
			// 
			this.selectionBar.Controls.Add(this.addressPage);
			this.selectionBar.Controls.Add(this.processPage);
			this.selectionBar.Controls.Add(this.registerPage);
			this.selectionBar.Dock = System.Windows.Forms.DockStyle.Top;
			this.selectionBar.Location = new System.Drawing.Point(0, 0);
			this.selectionBar.Name = "selectionBar";
			this.selectionBar.SelectedIndex = 0;
			this.selectionBar.Size = new System.Drawing.Size(512, 64);
			this.selectionBar.TabIndex = 0;
			// 
			// addressPage
			// 
			this.addressPage.Controls.Add(this.memoryCcsuRadioButton);
			this.addressPage.Controls.Add(this.memoryCcuRadioButton);
			this.addressPage.Controls.Add(this.memoryByteCountTextBox);
			this.addressPage.Controls.Add(this.memoryByteCountLabel);
			this.addressPage.Controls.Add(this.memoryAddressTextBox);
			this.addressPage.Controls.Add(this.memoryAddressLabel);
			this.addressPage.Location = new System.Drawing.Point(4, 22);
			this.addressPage.Name = "addressPage";
			this.addressPage.Size = new System.Drawing.Size(504, 38);
			this.addressPage.TabIndex = 0;
			this.addressPage.Text = "Address";
			// 
			// memoryCcsuRadioButton
			// 
			this.memoryCcsuRadioButton.Checked = true;
			this.memoryCcsuRadioButton.Location = new System.Drawing.Point(432, 8);
			this.memoryCcsuRadioButton.Name = "memoryCcsuRadioButton";
			this.memoryCcsuRadioButton.Size = new System.Drawing.Size(64, 24);
			this.memoryCcsuRadioButton.TabIndex = 5;
			this.memoryCcsuRadioButton.TabStop = true;
			this.memoryCcsuRadioButton.Text = "CCSU";
			// 
			// memoryCcuRadioButton
			// 
			this.memoryCcuRadioButton.Location = new System.Drawing.Point(368, 8);
			this.memoryCcuRadioButton.Name = "memoryCcuRadioButton";
			this.memoryCcuRadioButton.Size = new System.Drawing.Size(64, 24);
			this.memoryCcuRadioButton.TabIndex = 4;
			this.memoryCcuRadioButton.Text = "CCU";
			// 
			// memoryByteCountTextBox
			// 
			this.memoryByteCountTextBox.Location = new System.Drawing.Point(272, 8);
			this.memoryByteCountTextBox.Name = "memoryByteCountTextBox";
			this.memoryByteCountTextBox.Size = new System.Drawing.Size(48, 20);
			this.memoryByteCountTextBox.TabIndex = 3;
			this.memoryByteCountTextBox.Text = "";
			// 
			// memoryByteCountLabel
			// 
			this.memoryByteCountLabel.Location = new System.Drawing.Point(200, 8);
			this.memoryByteCountLabel.Name = "memoryByteCountLabel";
			this.memoryByteCountLabel.Size = new System.Drawing.Size(64, 23);
			this.memoryByteCountLabel.TabIndex = 2;
			this.memoryByteCountLabel.Text = "Byte Count:";
			// 
			// memoryAddressTextBox
			// 
			this.memoryAddressTextBox.Location = new System.Drawing.Point(88, 8);
			this.memoryAddressTextBox.Name = "memoryAddressTextBox";
			this.memoryAddressTextBox.Size = new System.Drawing.Size(80, 20);
			this.memoryAddressTextBox.TabIndex = 1;
			this.memoryAddressTextBox.Text = "FFFFFFFF";
			// 
			// memoryAddressLabel
			// 
			this.memoryAddressLabel.Location = new System.Drawing.Point(16, 8);
			this.memoryAddressLabel.Name = "memoryAddressLabel";
			this.memoryAddressLabel.Size = new System.Drawing.Size(64, 23);
			this.memoryAddressLabel.TabIndex = 0;
			this.memoryAddressLabel.Text = "&Address:";
			// 
			// processPage
			// 
			this.processPage.Controls.Add(this.processScRadioButton);
			this.processPage.Controls.Add(this.processCcRadioButton);
			this.processPage.Controls.Add(this.processSaRadioButton);
			this.processPage.Controls.Add(this.processTypeLabel);
			this.processPage.Controls.Add(this.processNumberTextBox);
			this.processPage.Controls.Add(this.processNumberLabel);
			this.processPage.Location = new System.Drawing.Point(4, 22);
			this.processPage.Name = "processPage";
			this.processPage.Size = new System.Drawing.Size(504, 38);
			this.processPage.TabIndex = 1;
			this.processPage.Text = "EVDOS Process";
			// 
			// processScRadioButton
			// 
			this.processScRadioButton.Location = new System.Drawing.Point(360, 8);
			this.processScRadioButton.Name = "processScRadioButton";
			this.processScRadioButton.Size = new System.Drawing.Size(48, 24);
			this.processScRadioButton.TabIndex = 5;
			this.processScRadioButton.Text = "SC";
			// 
			// processCcRadioButton
			// 
			this.processCcRadioButton.Location = new System.Drawing.Point(312, 8);
			this.processCcRadioButton.Name = "processCcRadioButton";
			this.processCcRadioButton.Size = new System.Drawing.Size(48, 24);
			this.processCcRadioButton.TabIndex = 4;
			this.processCcRadioButton.Text = "CC";
			// 
			// processSaRadioButton
			// 
			this.processSaRadioButton.Checked = true;
			this.processSaRadioButton.Location = new System.Drawing.Point(264, 8);
			this.processSaRadioButton.Name = "processSaRadioButton";
			this.processSaRadioButton.Size = new System.Drawing.Size(48, 24);
			this.processSaRadioButton.TabIndex = 3;
			this.processSaRadioButton.TabStop = true;
			this.processSaRadioButton.Text = "SA";
			// 
			// processTypeLabel
			// 
			this.processTypeLabel.Location = new System.Drawing.Point(208, 8);
			this.processTypeLabel.Name = "processTypeLabel";
			this.processTypeLabel.Size = new System.Drawing.Size(48, 23);
			this.processTypeLabel.TabIndex = 2;
			this.processTypeLabel.Text = "Type:";
			// 
			// processNumberTextBox
			// 
			this.processNumberTextBox.Location = new System.Drawing.Point(112, 8);
			this.processNumberTextBox.Name = "processNumberTextBox";
			this.processNumberTextBox.Size = new System.Drawing.Size(40, 20);
			this.processNumberTextBox.TabIndex = 1;
			this.processNumberTextBox.Text = "FFFF";
			// 
			// processNumberLabel
			// 
			this.processNumberLabel.Location = new System.Drawing.Point(8, 8);
			this.processNumberLabel.Name = "processNumberLabel";
			this.processNumberLabel.TabIndex = 0;
			this.processNumberLabel.Text = "&Process Number:";
			// 
			// registerPage
			// 
			this.registerPage.Controls.Add(this.registerElement2TextBox);
			this.registerPage.Controls.Add(this.registerElement2Label);
			this.registerPage.Controls.Add(this.registerElement1TextBox);
			this.registerPage.Controls.Add(this.registerElement1Label);
			this.registerPage.Controls.Add(this.registerNumberTextBox);
			this.registerPage.Controls.Add(this.registerNumberLabel);
			this.registerPage.Location = new System.Drawing.Point(4, 22);
			this.registerPage.Name = "registerPage";
			this.registerPage.Size = new System.Drawing.Size(504, 38);
			this.registerPage.TabIndex = 2;
			this.registerPage.Text = "EVDOS Register";
			// 
			// registerElement2TextBox
			// 
			this.registerElement2TextBox.Location = new System.Drawing.Point(424, 8);
			this.registerElement2TextBox.Name = "registerElement2TextBox";
			this.registerElement2TextBox.Size = new System.Drawing.Size(40, 20);
			this.registerElement2TextBox.TabIndex = 5;
			this.registerElement2TextBox.Text = "FFFF";
			// 
			// registerElement2Label
			// 
			this.registerElement2Label.Location = new System.Drawing.Point(360, 8);
			this.registerElement2Label.Name = "registerElement2Label";
			this.registerElement2Label.Size = new System.Drawing.Size(64, 23);
			this.registerElement2Label.TabIndex = 4;
			this.registerElement2Label.Text = "Element &2:";
			// 
			// registerElement1TextBox
			// 
			this.registerElement1TextBox.Location = new System.Drawing.Point(288, 8);
			this.registerElement1TextBox.Name = "registerElement1TextBox";
			this.registerElement1TextBox.Size = new System.Drawing.Size(40, 20);
			this.registerElement1TextBox.TabIndex = 3;
			this.registerElement1TextBox.Text = "FFFF";
			// 
			// registerElement1Label
			// 
			this.registerElement1Label.Location = new System.Drawing.Point(224, 8);
			this.registerElement1Label.Name = "registerElement1Label";
			this.registerElement1Label.Size = new System.Drawing.Size(64, 23);
			this.registerElement1Label.TabIndex = 2;
			this.registerElement1Label.Text = "Element &1:";
			// 
			// registerNumberTextBox
			// 
			this.registerNumberTextBox.Location = new System.Drawing.Point(112, 8);
			this.registerNumberTextBox.Name = "registerNumberTextBox";
			this.registerNumberTextBox.Size = new System.Drawing.Size(40, 20);
			this.registerNumberTextBox.TabIndex = 1;
			this.registerNumberTextBox.Text = "FFFF";
			// 
			// registerNumberLabel
			// 
			this.registerNumberLabel.Location = new System.Drawing.Point(8, 8);
			this.registerNumberLabel.Name = "registerNumberLabel";
			this.registerNumberLabel.TabIndex = 0;
			this.registerNumberLabel.Text = "&Register Number:";
			// 
			// MemoryForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(512, 398);
			this.Controls.Add(this.dataPanel);
			this.Controls.Add(this.buttonBar);
			this.Controls.Add(this.selectionBar);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(520, 400);
			this.Name = "MemoryForm";
			this.Text = "Memory Editor";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataTextBox_KeyDown);
			this.buttonBar.ResumeLayout(false);
			this.dataPanel.ResumeLayout(false);
			this.selectionBar.ResumeLayout(false);
			this.addressPage.ResumeLayout(false);
			this.processPage.ResumeLayout(false);
			this.registerPage.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
		#region Support

		/// <summary>
		/// Holds the last block read, which is both the display source and the write target. It
		/// starts as an empty block so the constructor can draw it. It is set to null when a
		/// download returns null, and loadMemoryButton_Click then refuses to write.
		/// </summary>
		private EvdosMemory _memory = new EvdosMemory(0, new byte[0]);

		/// <summary>
		/// Completion callback for asynchronous reads. It stores the result first, then queues
		/// either the redraw or the error box on the form's thread with BeginInvoke.
		/// </summary>
		private void onMemoryDump(IAsyncResult r)
		{
			// save memory dump for on load dump display
			_memory = _connection.EndMemoryDownload(r);

			// change the cursor back to the default
			this.Cursor = Cursors.Default;

			// finish up the memory readback in the window thread
			if (_memory != null)
				this.BeginInvoke(new EventHandler(updateMemoryDisplay));
			else
				this.BeginInvoke(new EventHandler(reportDumpError));
		}
		/// <summary>
		/// Worked example: a 256-byte block at 0x1000 gives (256 + 15) / 16 = 16 rows, labelled
		/// "00001000", "00001010" and so on. A 17-byte block rounds up to 2 rows.
		/// </summary>
		private void updateMemoryDisplay(object sender, EventArgs e)
		{
			// display the memory grid
			_data.Value = _memory.Bytes;

			// create the address gutter
			int row_count = (_memory.Bytes.Length + BytesPerRow - 1) / BytesPerRow;
			int addr = _memory.Address;
			// Each gutter row is 8 hex digits plus a two-character newline, hence 10 characters
			// per row.
			StringBuilder sb = new StringBuilder(10 * row_count);
			for (int i = 0; i < row_count; i++)
			{
				sb.Append(addr.ToString("x8")).Append(Environment.NewLine);
				addr += MemoryForm.BytesPerRow;
			}
			addressLabel.Text = sb.ToString();

			// show the dump data
			int total_height = row_count * getLineHeight();
			dataTextBox.Height = total_height;
			addressLabel.Height = total_height;
		}
		private int getLineHeight()
		{
			// The extra pixel is the spacing between rows. This value sizes the boxes and also
			// sets the one-line scroll step, so both stay in step.
			return dataTextBox.Font.Height + 1;
		}
		private void reportDumpError(object sender, EventArgs e)
		{
			MessageBox.Show(this, "Memory dump failed", this.Text);
		}
		private void reportLoadError(object sender, EventArgs e)
		{
			MessageBox.Show(this, "Memory load failed", this.Text);
		}
		private void onMemoryLoad(IAsyncResult r)
		{
			// complete the upload and return to normal
			ApplicationException err = _connection.EndMemoryUpload(r);

			// change the cursor back to the default
			this.Cursor = Cursors.Default;

			// report a failed load in the window thread
			if (err != null)
				this.BeginInvoke(new EventHandler(reportLoadError));
		}

		#endregion
		#region Memory Form Helper Functions

		/// <summary>
		/// Maps the checked radio button on the process tab to a ProcessType. It throws
		/// ApplicationException if none of the three is checked.
		/// </summary>
		private ProcessType getProcessType()
		{
			if (this.processSaRadioButton.Checked)
				return ProcessType.SAP;
			if (this.processCcRadioButton.Checked)
				return ProcessType.CCP;
			if (this.processScRadioButton.Checked)
				return ProcessType.SCP;
			throw new ApplicationException();
		}
		/// <summary>
		/// Maps the checked radio button on the address tab to a CpuCard. It throws
		/// ApplicationException if neither is checked.
		/// </summary>
		private CpuCard getCardType()
		{
			if (this.memoryCcsuRadioButton.Checked)
				return CpuCard.CCSU;
			if (this.memoryCcuRadioButton.Checked)
				return CpuCard.CCU;
			throw new ApplicationException();
		}

		#endregion
		#region Event Handling Code

		/// <summary>
		/// The selected tab picks the request. On the process and register tabs, the byte count and
		/// card type for the follow-up read still come from the address tab.
		/// </summary>
		private void dumpMemoryButton_Click(object sender, EventArgs e)
		{
			// change the cursor to convey the fact that we're busy
			this.Cursor = Cursors.WaitCursor;

			// dump memory, depending on the type selected
			switch (selectionBar.SelectedIndex)
			{
				case 0: // Address
					// Decodes the first four bytes of the address editor as a big-endian Int32.
					// onMemoryDump restores the cursor and redraws.
					_connection.BeginMemoryDownload(new MemoryDumpRequest(ByteArrays.BE.GetInt32(_address.Value, 0), _byteCount.Value, this.getCardType()), new AsyncCallback(onMemoryDump), null);
					break;
				case 1: // EVDOS Process
				{
					// read memory synchronously
					IAsyncResult r1 = _connection.BeginMemoryDownload
						(new EvdosProcess(_process.Value, this.getProcessType()), null, null);
					// Passing no callback and calling End right away blocks the window thread
					// until the lookup finishes.
					_memory = _connection.EndMemoryDownload(r1);

					// on success, show the new address and read back its memory
					if (_memory != null)
					{
						// update the display with new memory address
						memoryAddressTextBox.Text = _memory.Address.ToString("x8");
						// Writing the resolved address into the text box and reparsing it keeps
						// _address in step, so this read and later reads and writes use the new
						// address.
						_address.parseText();

						// read back new memory
						_connection.BeginMemoryDownload(new MemoryDumpRequest(ByteArrays.BE.GetInt32(_address.Value, 0), _byteCount.Value, this.getCardType()), new AsyncCallback(onMemoryDump), null);
					}
					else
					{
						// No callback runs on this path, so the cursor must be restored here.
						this.Cursor = Cursors.Default;
						reportDumpError(this, EventArgs.Empty);
					}
					break;
				}
				case 2: // EVDOS Register
				{
					// read memory synchronously
					IAsyncResult r2 = _connection.BeginMemoryDownload(new EvdosRegister(_register.Value, _registerE1.Value, _registerE2.Value), null, null);
					_memory = _connection.EndMemoryDownload(r2);

					// on success, show the new address and read back its memory
					if (_memory != null)
					{
						// update the display with new memory address
						memoryAddressTextBox.Text = _memory.Address.ToString("x8");
						// Same resync as the process tab: the text box and _address must agree
						// before the follow-up read.
						_address.parseText();

						// read back new memory
						_connection.BeginMemoryDownload(new MemoryDumpRequest(ByteArrays.BE.GetInt32(_address.Value, 0), _byteCount.Value, this.getCardType()), new AsyncCallback(onMemoryDump), null);
					}
					else
					{
						this.Cursor = Cursors.Default;
						reportDumpError(this, EventArgs.Empty);
					}
					break;
				}
			}
		}
		/// <summary>
		/// The write goes to _memory.Address, the address of the last block read, not to whatever
		/// is typed in the address box now. The bytes come from the grid editor.
		/// </summary>
		private void loadMemoryButton_Click(object sender, EventArgs e)
		{
			if (_memory == null)
			{
				reportLoadError(this, EventArgs.Empty);
				return;
			}

			// change the cursor to convey the fact that we're busy
			this.Cursor = Cursors.WaitCursor;

			// load memory back to the board
			MemoryLoadRequest request = new MemoryLoadRequest(_memory.Address, this.getCardType(), _data.Value);
			_connection.BeginMemoryUpload(request, new AsyncCallback(onMemoryLoad), null);
		}
		/// <summary>
		/// Handler for the connection's OnDispose event. The finally block restores the cursor even
		/// if Close throws.
		/// </summary>
		private void connectionDisposed(object sender, EventArgs e)
		{
			// close gracefully
			try
			{
				// switch to busy cursor
				this.Cursor = Cursors.WaitCursor;

				// close ourselves
				this.Close();
			}
			finally
			{
				// restore cursor, even if close didn't work
				this.Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// Keeps the toolbar buttons mutually exclusive by clearing every button and then pushing
		/// the clicked one.
		/// </summary>
		private void wordSizeToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			try
			{
				// update cursor
				this.Cursor = Cursors.WaitCursor;

				// toggle the selected button
				foreach (ToolBarButton b in wordSizeToolbar.Buttons)
					b.Pushed = false;
				e.Button.Pushed = true;

				// update the byte grouping
				_data.GroupingByteCount = int.Parse(e.Button.Tag.ToString());
			}
			finally
			{
				// restore cursor, even if the regrouping didn't work
				this.Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// This is attached to the form's KeyDown with KeyPreview on, so these keys scroll the
		/// panel whichever control has focus. AutoScrollPosition reads back as negative offsets,
		/// and Math.Abs turns them into the positive values the setter expects. For example, with a
		/// line height of 14 and a read-back of (0, -28), Down sets (0, 42).
		/// </summary>
		private void dataTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			// decide how to scroll the display
			switch (e.KeyCode)
			{
				case Keys.Up:
					// A negative top means the panel is already scrolled down, so there is room to
					// scroll up.
					if (addressLabel.Top < 0)
						this.dataPanel.AutoScrollPosition = new Point
							(Math.Abs(this.dataPanel.AutoScrollPosition.X),
							Math.Abs(this.dataPanel.AutoScrollPosition.Y) - this.getLineHeight());
					break;
				case Keys.Down:
					// Scrolls down only while the grid's bottom lies past the panel's visible
					// height.
					if (dataTextBox.Bottom > this.dataPanel.Height)
						this.dataPanel.AutoScrollPosition = new Point
							(Math.Abs(this.dataPanel.AutoScrollPosition.X),
							Math.Abs(this.dataPanel.AutoScrollPosition.Y) + this.getLineHeight());
					break;
				// Page Up and Page Down move by the panel's height rather than by one line.
				case Keys.Prior:
					if (addressLabel.Top < 0)
						this.dataPanel.AutoScrollPosition = new Point
							(Math.Abs(this.dataPanel.AutoScrollPosition.X),
							Math.Abs(this.dataPanel.AutoScrollPosition.Y) - this.dataPanel.Height);
					break;
				case Keys.Next:
					if (dataTextBox.Bottom > this.dataPanel.Height)
						this.dataPanel.AutoScrollPosition = new Point
							(Math.Abs(this.dataPanel.AutoScrollPosition.X),
							Math.Abs(this.dataPanel.AutoScrollPosition.Y) + this.dataPanel.Height);
					break;
			}
		}

		#endregion
	}
}
