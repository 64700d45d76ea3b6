/*
 * A key-pattern editor screen in which the pattern number, station port and access-number boxes
 * drive one another, and a swappable template control shows the keys of the chosen pattern.
 * Pattern numbers up to Capacity.KeyTemplates belong to class 14 and higher numbers to class 15.
 * setPatternTemplate picks the class from the number, chooses a template type valid for that class
 * and rebuilds the template through setTemplateType. Each pattern change also refills the list of
 * dependent stations and the duplicate-key link label. BindDatabase must run before anything else,
 * because it sets _database and creates the first template.
 */
namespace Programmer.Screens5
{
	using System;
	using System.Windows.Forms;
	using System.Collections;
	using System.Text;
	using Pelbetro.Metadata;
	using Pelbetro.Data;
	using Pelbetro.DB;
	using Programmer.Controls;
	using Programmer.Models;

	public class KeyPatternScreen : UserControl, IScreen, IDisposable, Clipboardable, Searchable, SupportsExtensionMode, ISupportsToggleToolTipText
	{
		/// <summary>
		/// Caption captured after InitializeComponent; patternBox_TextChanged appends the pattern
		/// number to it, so the caption never accumulates numbers.
		/// </summary>
		private readonly string _baseCaption;
		private Database _database;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Panel navbar;
		private System.Windows.Forms.Panel body;
		private System.Windows.Forms.ToolTip tooltip;
		private Programmer.Controls.StringFieldBox extensionBox;
		private Programmer.Controls.NumericFieldBox portBox;
		private Programmer.Controls.NumericFieldBox patternBox;
		private KeyPatternTemplateScreen template;
		private System.Windows.Forms.ToolBar toolbar;
		/// <summary>
		/// Only stored by ChangeExtensionMode; it reaches the template when the pattern changes,
		/// the template is rebuilt or RefreshBinding runs.
		/// </summary>
		private bool _extMode;
		private Programmer.Controls.EnumFieldTreeView keyList;
		private System.Windows.Forms.ListBox dependantListbox;
		private Programmer.Controls.CaptionBar captionBar;
		private System.Windows.Forms.Label lblPattern;
		private System.Windows.Forms.Label lblExtension;
		private System.Windows.Forms.Label lblPort;
		private System.Windows.Forms.ComboBox cmbPatternDefault;
		private System.Windows.Forms.Button btnDefault;
		private System.Windows.Forms.Label lblDefault;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.LinkLabel linkLabel1;

		/// <summary>
		/// Lookup from the current template type to the type used for class 14 (this table) or
		/// class 15 (the next). mapClassScreens fills both with Hashtable.Add, which throws on a
		/// repeated key, so BindDatabase may run only once per instance.
		/// </summary>
		private readonly Hashtable _class14Screens = new Hashtable();
		private readonly Hashtable _class15Screens = new Hashtable();
		/// <summary>
		/// Class number of the shown pattern, 14 or 15, recomputed from the pattern number by
		/// setPatternTemplate.
		/// </summary>
		private int _clazz = 14;
		private System.Windows.Forms.ToolBarButton view6KtButton;
		private System.Windows.Forms.ToolBarButton view18KtButton;
		private System.Windows.Forms.ToolBarButton view50DSSButton;
		private System.Windows.Forms.ToolBarButton viewSATT_DSSButton;
		private System.Windows.Forms.ToolBarButton view12KtButton;

		//--------------------------------------------------------------------
		/// <summary>
		/// constructor
		/// </summary>
		public KeyPatternScreen()
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();

			_baseCaption = captionBar.Text;
			// toolbar_ButtonClick reads these tags as the template Type, which setTemplateType
			// builds through its parameterless constructor.
			this.view6KtButton.Tag = typeof(KeyPattern6KTScreen);
			this.view12KtButton.Tag = typeof(KeyPattern12KTScreen);
			this.view18KtButton.Tag = typeof(KeyPattern18KTScreen);
			this.view50DSSButton.Tag = typeof(KeyPattern50_DSSScreen);
			this.viewSATT_DSSButton.Tag = typeof(KeyPatternSATT_DSSScreen);
		}

		#region Clipboardable Members

		/// <summary>
		/// The control that has the focus will call this method to initiate a copy.
		/// </summary>
		public void CopyToClipboard()
		{
			template.CopyToClipboard();
		}

		/// <summary>
		/// The control that has the focus will call this method to initiate a paste.
		/// </summary>
		public void PasteFromClipboard()
		{
			template.PasteFromClipboard();
		}

		#endregion

		#region Searchable Members

		/// <summary>
		/// Searches the current template for the given data.
		/// </summary>
		public bool FindData(string inputData, bool startNew)
		{
			return template.FindData(inputData, startNew);
		}

		#endregion

		#region IScreenBase Members

		/// <summary>
		/// Binds over a database.
		/// </summary>
		public void BindDatabase(Database database)
		{
			// Stored first because setTemplateType binds each new template to _database.
			_database = database;

			mapClassScreens(_class14Screens, _class15Screens);

			// The first template is 6-KT for class 14, pattern 1; with no previous template it
			// gets a fixed location and size. setDefaultPatterns needs a template, so it must come
			// after this call.
			setTemplateType(typeof(KeyPattern6KTScreen), 14, 1);
			setDefaultPatterns();

			extensionBox.Metadata = database.Metadata[new Key(10, 2)].FirstField;
			extensionBox.SetTooltip(@"Station Access Number");
			portBox.Min = 1;
			// The port limit is the first value of element (1,6) parsed as an int; a non-numeric
			// value throws FormatException here.
			portBox.Max = int.Parse(database[new Key(1, 6)][0]);
			portBox.SetTooltip(@"Station Logical Number");
			patternBox.Metadata = database.Metadata[new Key(10, 4)].FirstField;
			patternBox.SetTooltip(@"Pattern Number");
			keyList.Metadata = database.Metadata[new Key(14, 1)].FirstField;
			keyList.SetTooltip(@"Drag key names to the keys on the left-hand side");

			template.BindDatabase(database);
			// Setting the text raises patternBox_TextChanged, which selects the class and template
			// and fills the dependants and the duplicate label.
			patternBox.Text = "1";
		}

		/// <summary>
		/// Updates controls representations from database.
		/// </summary>
		public void RefreshBinding(Database database)
		{
			// An empty pattern box (for example after an unknown access number) leaves nothing to
			// show, so the refresh is skipped.
			if (patternBox.Text.Length == 0)
			{
				return;
			}
			// Class, mode and pattern are pushed before RefreshBinding so that the template reads
			// the elements of the right pattern.
			template.ClazzNumber = _clazz;
			template.ChangeExtensionMode(_extMode);
			template.PatternNumber = int.Parse(patternBox.Text);
			template.RefreshBinding(database);
			setLinkLabelText();
		}

		/// <summary>
		/// Gets element keys managed by the panel.
		/// </summary>
		public Key[] GetElementKeys()
		{
			return new Key[] { new Key(14, 1), new Key(15, 1), new Key(16, 1) };
		}

		/// <summary>
		/// Shows the pattern of the given element and selects it.
		/// </summary>
		public bool SelectElement(Key key)
		{
			// E1 is the pattern index within its class, with 0 treated as 1. Class 15 numbers
			// follow class 14 ones: with KeyTemplates 20, a class 15 key with E1 3 shows pattern
			// 23. Other classes leave the box unchanged.
			int pattern = key.E1 == 0 ? 1 : key.E1;
			int clazz = key.Class.ClassNo;

			switch (clazz)
			{
				case 14:
					patternBox.Text = pattern.ToString();
					break;
				case 15:
					patternBox.Text = (pattern + _database.Metadata.Capacity.KeyTemplates).ToString();
					break;
			}

			return template.SelectElement(key);
		}

		/// <summary>
		/// Moves the pattern box into the range of the given class only when it is outside it:
		/// class 14 falls back to 1, class 15 jumps to KeyTemplates + 1. Returns false for any
		/// other class.
		/// </summary>
		public bool SelectItem(ItemNumber key)
		{
			int clazz = key.Class.ClassNo;
			switch (clazz)
			{
				case 14:
					if (template.PatternNumber > _database.Metadata.Capacity.KeyTemplates)
					{
						patternBox.Text = "1";
					}
					return true;
				case 15:
					if (template.PatternNumber <= _database.Metadata.Capacity.KeyTemplates)
					{
						patternBox.Text = (1 + _database.Metadata.Capacity.KeyTemplates).ToString();						
					}
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Gets element keys which are currently marked as selected.
		/// </summary>
		public Key[] GetSelectKeys()
		{
			return template.GetSelectKeys();
		}

		/// <summary>
		/// Performs standard defaulting for header elements
		/// </summary>
		public void SetSelectedToDefault(Database database)
		{
			template.SetSelectedToDefault(database);
		}

		#endregion

		#region SupportsExtensionMode Members

		/// <summary>
		/// Makes the screen ready for extension mode.
		/// </summary>
		public void ChangeExtensionMode(bool extensionMode)
		{
			_extMode = extensionMode;
		}

		#endregion

		#region ISupportsToggleToolTipText Members

		public void ToggleToolTipText(bool toggle)
		{
		}

		#endregion

		#region IScreen Members
		/// <summary>
		/// Occurs when screen changes.
		/// </summary>
		public event ScreenChangeHandler ScreenChanged;

		private void removeWarningsAboutUnusedVariable(Key key)
		{
			if (ScreenChanged != null)
			{
				ScreenChanged(this, key);
			}
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (template != null)
				{
					template.Dispose();
					template = null;
				}

				tooltip.RemoveAll();
				tooltip.Dispose();

				if (components != null) 
				{
					components.Dispose();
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(KeyPatternScreen));
			this.navbar = new System.Windows.Forms.Panel();
			this.lblDefault = new System.Windows.Forms.Label();
			this.btnDefault = new System.Windows.Forms.Button();
			this.cmbPatternDefault = new System.Windows.Forms.ComboBox();
			this.lblPort = new System.Windows.Forms.Label();
			this.lblExtension = new System.Windows.Forms.Label();
			this.lblPattern = new System.Windows.Forms.Label();
			this.toolbar = new System.Windows.Forms.ToolBar();
			this.view6KtButton = new System.Windows.Forms.ToolBarButton();
			this.view12KtButton = new System.Windows.Forms.ToolBarButton();
			this.view18KtButton = new System.Windows.Forms.ToolBarButton();
			this.view50DSSButton = new System.Windows.Forms.ToolBarButton();
			this.viewSATT_DSSButton = new System.Windows.Forms.ToolBarButton();
			this.extensionBox = new Programmer.Controls.StringFieldBox();
			this.portBox = new Programmer.Controls.NumericFieldBox();
			this.patternBox = new Programmer.Controls.NumericFieldBox();
			this.body = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.dependantListbox = new System.Windows.Forms.ListBox();
			this.tooltip = new System.Windows.Forms.ToolTip(this.components);
			this.keyList = new Programmer.Controls.EnumFieldTreeView();
			this.captionBar = new Programmer.Controls.CaptionBar(this.components);
			this.navbar.SuspendLayout();
			this.body.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// navbar
			// 
			this.navbar.BackColor = System.Drawing.SystemColors.ControlLight;
			this.navbar.Controls.Add(this.lblDefault);
			this.navbar.Controls.Add(this.btnDefault);
			this.navbar.Controls.Add(this.cmbPatternDefault);
			this.navbar.Controls.Add(this.lblPort);
			this.navbar.Controls.Add(this.lblExtension);
			this.navbar.Controls.Add(this.lblPattern);
			this.navbar.Controls.Add(this.toolbar);
			this.navbar.Controls.Add(this.extensionBox);
			this.navbar.Controls.Add(this.portBox);
			this.navbar.Controls.Add(this.patternBox);
			this.navbar.Dock = System.Windows.Forms.DockStyle.Top;
			this.navbar.Location = new System.Drawing.Point(0, 21);
			this.navbar.Name = "navbar";
			this.navbar.Size = new System.Drawing.Size(648, 40);
			this.navbar.TabIndex = 1;
			// 
			// lblDefault
			// 
			this.lblDefault.Location = new System.Drawing.Point(514, 0);
			this.lblDefault.Name = "lblDefault";
			this.lblDefault.Size = new System.Drawing.Size(118, 12);
			this.lblDefault.TabIndex = 9;
			this.lblDefault.Text = "Default Pattern Style:";
			// 
			// btnDefault
			// 
			this.btnDefault.Image = ((System.Drawing.Image)(resources.GetObject("btnDefault.Image")));
			this.btnDefault.Location = new System.Drawing.Point(621, 16);
			this.btnDefault.Name = "btnDefault";
			this.btnDefault.Size = new System.Drawing.Size(20, 21);
			this.btnDefault.TabIndex = 8;
			this.tooltip.SetToolTip(this.btnDefault, "Default Pattern");
			this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
			// 
			// cmbPatternDefault
			// 
			this.cmbPatternDefault.Location = new System.Drawing.Point(512, 16);
			this.cmbPatternDefault.Name = "cmbPatternDefault";
			this.cmbPatternDefault.Size = new System.Drawing.Size(109, 21);
			this.cmbPatternDefault.TabIndex = 7;
			this.tooltip.SetToolTip(this.cmbPatternDefault, "Select Pattern to Default");
			this.cmbPatternDefault.TextChanged += new System.EventHandler(this.cmbPatternDefault_TextChanged);
			this.cmbPatternDefault.Enter += new System.EventHandler(this.onFocus);
			// 
			// lblPort
			// 
			this.lblPort.Location = new System.Drawing.Point(120, 2);
			this.lblPort.Name = "lblPort";
			this.lblPort.Size = new System.Drawing.Size(50, 16);
			this.lblPort.TabIndex = 6;
			this.lblPort.Text = "Logical #";
			// 
			// lblExtension
			// 
			this.lblExtension.Location = new System.Drawing.Point(64, 2);
			this.lblExtension.Name = "lblExtension";
			this.lblExtension.Size = new System.Drawing.Size(50, 16);
			this.lblExtension.TabIndex = 5;
			this.lblExtension.Text = "Access #";
			// 
			// lblPattern
			// 
			this.lblPattern.Location = new System.Drawing.Point(8, 2);
			this.lblPattern.Name = "lblPattern";
			this.lblPattern.Size = new System.Drawing.Size(50, 16);
			this.lblPattern.TabIndex = 4;
			this.lblPattern.Text = "Pattern #";
			// 
			// toolbar
			// 
			this.toolbar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.toolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.toolbar.AutoSize = false;
			this.toolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																					   this.view6KtButton,
																					   this.view12KtButton,
																					   this.view18KtButton,
																					   this.view50DSSButton,
																					   this.viewSATT_DSSButton});
			this.toolbar.Divider = false;
			this.toolbar.Dock = System.Windows.Forms.DockStyle.None;
			this.toolbar.DropDownArrows = true;
			this.toolbar.Location = new System.Drawing.Point(176, 0);
			this.toolbar.Name = "toolbar";
			this.toolbar.ShowToolTips = true;
			this.toolbar.Size = new System.Drawing.Size(408, 40);
			this.toolbar.TabIndex = 3;
			this.toolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolbar_ButtonClick);
			// 
			// view6KtButton
			// 
			this.view6KtButton.Pushed = true;
			this.view6KtButton.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.view6KtButton.Text = "6-KT";
			this.view6KtButton.ToolTipText = "View 6-KT template";
			// 
			// view12KtButton
			// 
			this.view12KtButton.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.view12KtButton.Text = "12-KT";
			this.view12KtButton.ToolTipText = "View 12-KT template";
			// 
			// view18KtButton
			// 
			this.view18KtButton.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.view18KtButton.Text = "18-KT";
			this.view18KtButton.ToolTipText = "View 18-KT template";
			// 
			// view50DSSButton
			// 
			this.view50DSSButton.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.view50DSSButton.Text = "50-DSS";
			this.view50DSSButton.ToolTipText = "View DSS template";
			// 
			// viewSATT_DSSButton
			// 
			this.viewSATT_DSSButton.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.viewSATT_DSSButton.Text = "SATT-DSS";
			this.viewSATT_DSSButton.ToolTipText = "View SATT+DSS Template";
			// 
			// extensionBox
			// 
			this.extensionBox.AllowDrop = true;
			this.extensionBox.BoxEnabled = true;
			this.extensionBox.ContentPosition = System.Drawing.ContentAlignment.MiddleRight;
			this.extensionBox.LabelEnabled = true;
			this.extensionBox.LabelText = "label area";
			this.extensionBox.LabelVisible = false;
			this.extensionBox.LabelWidth = 120;
			this.extensionBox.Location = new System.Drawing.Point(64, 18);
			this.extensionBox.Name = "extensionBox";
			this.extensionBox.Size = new System.Drawing.Size(50, 20);
			this.extensionBox.TabIndex = 1;
			this.tooltip.SetToolTip(this.extensionBox, "Station Access Number");
			this.extensionBox.Enter += new System.EventHandler(this.onFocus);
			this.extensionBox.TextChanged += new System.EventHandler(this.extensionBox_TextChanged);
			// 
			// portBox
			// 
			this.portBox.AllowDrop = true;
			this.portBox.BoxEnabled = true;
			this.portBox.ContentPosition = System.Drawing.ContentAlignment.MiddleRight;
			this.portBox.LabelEnabled = true;
			this.portBox.LabelText = "label area";
			this.portBox.LabelVisible = false;
			this.portBox.LabelWidth = 120;
			this.portBox.Location = new System.Drawing.Point(120, 18);
			this.portBox.Max = 100;
			this.portBox.Min = 0;
			this.portBox.Name = "portBox";
			this.portBox.Size = new System.Drawing.Size(50, 20);
			this.portBox.TabIndex = 2;
			this.tooltip.SetToolTip(this.portBox, "Station Port Number");
			this.portBox.Enter += new System.EventHandler(this.onFocus);
			this.portBox.TextChanged += new System.EventHandler(this.portBox_TextChanged);
			// 
			// patternBox
			// 
			this.patternBox.AllowDrop = true;
			this.patternBox.BoxEnabled = true;
			this.patternBox.ContentPosition = System.Drawing.ContentAlignment.MiddleRight;
			this.patternBox.LabelEnabled = true;
			this.patternBox.LabelText = "label area";
			this.patternBox.LabelVisible = false;
			this.patternBox.LabelWidth = 120;
			this.patternBox.Location = new System.Drawing.Point(8, 18);
			this.patternBox.Max = 100;
			this.patternBox.Min = 0;
			this.patternBox.Name = "patternBox";
			this.patternBox.Size = new System.Drawing.Size(50, 20);
			this.patternBox.TabIndex = 0;
			this.tooltip.SetToolTip(this.patternBox, "Key Pattern Number");
			this.patternBox.Enter += new System.EventHandler(this.onFocus);
			this.patternBox.TextChanged += new System.EventHandler(this.patternBox_TextChanged);
			// 
			// body
			// 
			this.body.Controls.Add(this.panel1);
			this.body.Dock = System.Windows.Forms.DockStyle.Left;
			this.body.Location = new System.Drawing.Point(0, 61);
			this.body.Name = "body";
			this.body.Size = new System.Drawing.Size(512, 483);
			this.body.TabIndex = 2;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.linkLabel1);
			this.panel1.Controls.Add(this.dependantListbox);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 411);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(512, 72);
			this.panel1.TabIndex = 7;
			// 
			// linkLabel1
			// 
			this.linkLabel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.linkLabel1.Location = new System.Drawing.Point(320, 0);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(240, 72);
			this.linkLabel1.TabIndex = 6;
			this.tooltip.SetToolTip(this.linkLabel1, "Duplicate keys in this pattern.");
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// dependantListbox
			// 
			this.dependantListbox.ColumnWidth = 40;
			this.dependantListbox.Dock = System.Windows.Forms.DockStyle.Left;
			this.dependantListbox.Location = new System.Drawing.Point(0, 0);
			this.dependantListbox.MultiColumn = true;
			this.dependantListbox.Name = "dependantListbox";
			this.dependantListbox.Size = new System.Drawing.Size(320, 69);
			this.dependantListbox.TabIndex = 5;
			this.tooltip.SetToolTip(this.dependantListbox, "Stations using this key pattern");
			this.dependantListbox.Enter += new System.EventHandler(this.onFocus);
			// 
			// keyList
			// 
			this.keyList.AllowDrop = true;
			this.keyList.BoxEnabled = true;
			this.keyList.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.keyList.LabelEnabled = true;
			this.keyList.LabelText = "label area";
			this.keyList.LabelVisible = false;
			this.keyList.LabelWidth = 120;
			this.keyList.Location = new System.Drawing.Point(512, 61);
			this.keyList.Name = "keyList";
			this.keyList.Size = new System.Drawing.Size(136, 483);
			this.keyList.TabIndex = 3;
			this.keyList.Enter += new System.EventHandler(this.onFocus);
			// 
			// captionBar
			// 
			this.captionBar.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.captionBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.captionBar.Dock = System.Windows.Forms.DockStyle.Top;
			this.captionBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.captionBar.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.captionBar.Location = new System.Drawing.Point(0, 0);
			this.captionBar.Name = "captionBar";
			this.captionBar.Size = new System.Drawing.Size(648, 21);
			this.captionBar.TabIndex = 4;
			this.captionBar.Text = "Key Pattern";
			this.captionBar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.captionBar.Visible = false;
			// 
			// KeyPatternScreen
			// 
			this.Controls.Add(this.keyList);
			this.Controls.Add(this.body);
			this.Controls.Add(this.navbar);
			this.Controls.Add(this.captionBar);
			this.Name = "KeyPatternScreen";
			this.Size = new System.Drawing.Size(648, 544);
			this.navbar.ResumeLayout(false);
			this.body.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Does nothing when the template already has this type; otherwise builds a new one, copies
		/// the old one's location and size and disposes it. Layout stays suspended until the
		/// finally block, even when construction throws.
		/// </summary>
		private void setTemplateType(Type value, int clazz, int patternNumber)
		{
			if (template != null && template.GetType() == value)
			{
				return;
			}

			try
			{
				KeyPatternTemplateScreen oldTemplate = template;

				body.SuspendLayout();

				template = (KeyPatternTemplateScreen)value.GetConstructor(Type.EmptyTypes).Invoke(null);

				template.BindDatabase(_database);
				template.AutoScroll = true;
				template.Dock = DockStyle.Fill;
				template.Name = "template";
				template.TabIndex = 0;
				// Only a replacement gets class, mode and pattern here; the first template
				// receives them from patternBox_TextChanged or RefreshBinding.
				if (oldTemplate != null)
				{
					template.Location = oldTemplate.Location;
					template.ClazzNumber = clazz;
					template.ChangeExtensionMode(_extMode);
					template.PatternNumber = patternNumber;
					template.Size = oldTemplate.Size;
					oldTemplate.Dispose();
				} 
				else
				{
					template.Location = new System.Drawing.Point(0, 0);
					template.Size = new System.Drawing.Size(416, 347);
				}
				body.Controls.Add(template);
			}
			finally
			{
				body.ResumeLayout();
			}
		}

		/// <summary>
		/// Ignores an empty box. Otherwise it may swap the template for the pattern's class, pushes
		/// the pattern into the template, clears the port and access boxes, and lists the stations
		/// that use the pattern before refreshing the duplicate label.
		/// </summary>
		private void patternBox_TextChanged(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				if (0 < patternBox.Text.Length)
				{
					// Gives focus to the inner child named "_box" of the pattern field.
					foreach (Control c in patternBox.Controls)
					{
						if (c.Name == "_box")
						{
							c.Select();
						}
					}

					setPatternTemplate(template.GetType());
					template.ClazzNumber = _clazz;
					template.ChangeExtensionMode(_extMode);
					template.PatternNumber = int.Parse(patternBox.Text);
					// Clearing these boxes raises their TextChanged handlers, which ignore empty
					// or short text, so the pattern is not overwritten.
					portBox.Text = "";
					extensionBox.Text = "";
					captionBar.Text = _baseCaption + " " + patternBox.Text;
					dependantListbox.Items.Clear();

					SettingsFactory sf = new SettingsFactory(_database);
					string[] items = sf.GetJaltetraStationExtensionsByKeyPattern(
										int.Parse(patternBox.Text));
					dependantListbox.Items.AddRange(items);
					this.setLinkLabelText();
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// A port number looks up that station's pattern (element 10,4) and access number (element
		/// 10,2).
		/// </summary>
		private void portBox_TextChanged(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				if (0 < portBox.Text.Length)
				{
					int port = int.Parse(portBox.Text);
					// A new pattern raises patternBox_TextChanged, which clears this box and the
					// access box. The access number is then written back, and for three or more
					// characters extensionBox_TextChanged restores the port, so the three boxes
					// end up consistent.
					patternBox.Text = _database[new Key(10, 4, port)][0];
					string ext = _database[new Key(10, 2, port)][0];
					if (extensionBox.Text != ext)
					{
						extensionBox.Text = ext;
					}
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void extensionBox_TextChanged(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				// Lookups start at three characters; a result that is not positive clears both the
				// port and the pattern.
				if (3 <= extensionBox.Text.Length)
				{
					int port = _database.GetStationIdByExtension(
												extensionBox.Text);
					if (0 < port)
					{
						portBox.Text = port.ToString();
					}
					else
					{
						portBox.Text = "";
						patternBox.Text = "";
					}
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void toolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				// The tag type is mapped through the class rules first, so an invalid choice for
				// the class falls back to 6-KT; then only the clicked button stays pushed.
				setPatternTemplate(e.Button.Tag as Type);
				
				// Press appropriate button.
				foreach (ToolBarButton button in toolbar.Buttons)
				{
					button.Pushed = false;
				}
				e.Button.Pushed = true;
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Class follows the number: with KeyTemplates 20, pattern 20 is class 14 and 21 is class
		/// 15. Class 14 hides SATT-DSS and class 15 hides 50-DSS. The key list metadata changes
		/// only with the class, and the template and default list are rebuilt only when the type
		/// changes.
		/// </summary>
		private void setPatternTemplate(Type templateType)
		{
			int oldClazz = _clazz;
			Capacity capacity = _database.Metadata.Capacity;

			_clazz = 14;		// default
			// handle blank
			if (patternBox.Text == String.Empty)
			{
				// This assignment raises patternBox_TextChanged, which calls this method again
				// before the outer call continues.
				patternBox.Text = "1";
			}
			int patternNumber = int.Parse(patternBox.Text);
			if (patternNumber > capacity.KeyTemplates)
			{
				_clazz = 15;
			}

			Type type = null;

			if (this._clazz == 14)
			{
				this.view6KtButton.Visible = true;
				this.view12KtButton.Visible = true;
				this.view18KtButton.Visible = true;
				this.view50DSSButton.Visible = true;
				this.viewSATT_DSSButton.Visible = false;
				type = this.GetClass14ScreenType(templateType);
			}
			else if (this._clazz == 15)
			{
				this.view6KtButton.Visible = true;
				this.view12KtButton.Visible = true;
				this.view18KtButton.Visible = true;
				this.viewSATT_DSSButton.Visible = true;
				this.view50DSSButton.Visible = false;
				type = this.GetClass15ScreenType(templateType);
			}

			if (oldClazz != _clazz)
			{
				keyList.Metadata = _database.Metadata[new Key(_clazz, 1)].FirstField;
			}

			if (template.GetType() == type)
			{
				return;
			}

			setTemplateType(type, _clazz, patternNumber);
			setDefaultPatterns();
		}

		/// <summary>
		/// Mapped types come first. The 6-KT, 12-KT, 18-KT and SATT-DSS types are kept as they are,
		/// and any other type (such as 50-DSS) becomes 6-KT with only the 6-KT button pushed.
		/// </summary>
		private Type GetClass15ScreenType(Type currentScreenType)
		{
			Type type = (Type) _class15Screens[currentScreenType];

			if (type == null)
			{
				if ((currentScreenType == typeof(KeyPattern6KTScreen))
					|| (currentScreenType == typeof(KeyPattern12KTScreen))
					|| (currentScreenType == typeof(KeyPattern18KTScreen))
					|| (currentScreenType == typeof(KeyPatternSATT_DSSScreen)))
				{
					type = currentScreenType;
				}
				else
				{
					type = typeof(KeyPattern6KTScreen);
					this.setButtonsPushedProperty(false);
					this.view6KtButton.Pushed = true;
				}
			}

			return type;
		}

		/// <summary>
		/// Same as the class 15 lookup, but SATT-DSS falls back to 6-KT instead of 50-DSS, and a
		/// mapped 6-KT result also re-pushes its button.
		/// </summary>
		private Type GetClass14ScreenType(Type currentScreenType)
		{
			Type type = (Type)this._class14Screens[currentScreenType];

			if (type == null)
			{
				if ((currentScreenType == typeof(KeyPattern6KTScreen))
					|| (currentScreenType == typeof(KeyPattern12KTScreen))
					|| (currentScreenType == typeof(KeyPattern18KTScreen))
					|| (currentScreenType == typeof(KeyPattern50_DSSScreen)))
				{
					type = currentScreenType;
				}
				else
				{
					type = typeof(KeyPattern6KTScreen);
					this.setButtonsPushedProperty(false);
					this.view6KtButton.Pushed = true;
				}
			}
			else if (type == typeof(KeyPattern6KTScreen))
			{
				this.setButtonsPushedProperty(false);
				this.view6KtButton.Pushed = true;
			}

			return type;
		}

		/// <summary>
		/// e maps pType to eType and p maps eType back; every pair passed here is identical, so
		/// both tables end up with the same entries.
		/// </summary>
		private static void map14To15Screen(
										Hashtable p, 
										Hashtable e,
										Type pType, 
										Type eType)
		{
			e.Add(pType, eType);
			p.Add(eType, pType);
		}

		private static void mapClassScreens(Hashtable p, Hashtable e)
		{
			map14To15Screen(p, e, typeof(KeyPattern6KTScreen), 
								typeof(KeyPattern6KTScreen));
			map14To15Screen(p, e, typeof(KeyPattern12KTScreen), 
								typeof(KeyPattern12KTScreen));
			map14To15Screen(p, e, typeof(KeyPattern18KTScreen), 
								typeof(KeyPattern18KTScreen));
		}

		private void setButtonsPushedProperty(bool property)
		{
			// unpush all buttons
			foreach (ToolBarButton button in this.toolbar.Buttons)
			{
				button.Pushed = property;
			}
		}

		/// <summary>
		/// A null name list hides the combo, button and label. Otherwise the list is filled and its
		/// first name preselected; an empty array throws at defaults[0].
		/// </summary>
		private void setDefaultPatterns()
		{
			cmbPatternDefault.Items.Clear();
			string[] defaults = template.GetDefaultKeyPatternNames(this._database);
			if (defaults != null)
			{
				cmbPatternDefault.Visible = true;
				btnDefault.Visible = true;
				lblDefault.Visible = true;
				foreach (string item in defaults)
				{
					cmbPatternDefault.Items.Add(item);
				}
				cmbPatternDefault.Text = defaults[0];
			}
			else
			{
				cmbPatternDefault.Visible = false;
				btnDefault.Visible = false;
				lblDefault.Visible = false;
			}
		}

		/// <summary>
		/// Prefix autocomplete: typing "ab" when "abcd" is listed shows "abcd" with "cd" selected;
		/// text with no match shows the first item fully selected. Setting Text raises this handler
		/// again, but the exact match then leaves it unchanged. An empty list throws at Items[0].
		/// </summary>
		private void cmbPatternDefault_TextChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = sender as ComboBox;
			string pattern = comboBox.Text;
			int index = comboBox.FindString(pattern);
			if (0 <= index)
			{
				comboBox.Text = (string)comboBox.Items[index];
				comboBox.Select(pattern.Length, comboBox.Text.Length);
			}
			else
			{
				comboBox.Text = (string)comboBox.Items[0];
				comboBox.Select(0, comboBox.Text.Length);
			}
		}

		/// <summary>
		/// Updates the template labels, then defaults the current pattern using its index within
		/// the class: with KeyTemplates 20, pattern 23 becomes class 15 pattern 3. An empty pattern
		/// box returns before any change, and the cursor is still reset.
		/// </summary>
		private void btnDefault_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				// Update pattern names
				setTemplateLabels();
				string patternType = cmbPatternDefault.Text;
				Hashtable defaults = template.GetDefaultKeyPattern(patternType);
				Capacity c = _database.Metadata.Capacity;				
				if (patternBox.Text.Length == 0)
				{
					return;
				}
				int patternNumber = int.Parse(patternBox.Text);
				if (patternNumber > c.KeyTemplates)
				{
					patternNumber -= c.KeyTemplates;
				}
				_database.DefaultPattern(_clazz, patternNumber, defaults);

				// Set screen to Defaulted Value
				this.RefreshBinding(_database);
			}
			finally
			{
				this.Cursor = Cursors.Default;		
			}
		}

		/// <summary>
		/// Lists at most four duplicated key names, in Hashtable order, which is not fixed. Each
		/// key's E2 becomes a link whose start is the builder length before appending, so link
		/// offsets match the final text and each link carries its Key.
		/// </summary>
		private void setLinkLabelText()
		{
			// Check for duplicate entries in pattern
			Hashtable intersects = checkKeyDuplicates();
			linkLabel1.Links.Clear();
			if (intersects.Count == 0)
			{
				linkLabel1.Text = "No duplicate keys";
				return;
			}
			
			// Print message
			// Print only 4 keys and their relations
			int keyin = 0;
			StringBuilder sb = new StringBuilder(1024); 
			sb.Append(@"Some duplicate keys exist:");
			foreach (DictionaryEntry dictionaryEntry in intersects)
			{
				string key = dictionaryEntry.Key.ToString();
				// Pre-incremented, so the fifth entry breaks before it is printed.
				if (4 < ++keyin)
				{
					break;
				}
				sb.Append("\r\n   ").Append(key).Append(" :  keys - ");
				foreach (DictionaryEntry collection in (Hashtable)dictionaryEntry.Value)
				{
					Key skey = (Key)collection.Key;
					string val = skey.E2.ToString();
					linkLabel1.Links.Add(sb.Length, val.Length, skey);
					sb.Append(val).Append("  ");
				}
			}
			linkLabel1.Text = sb.ToString();
		}

		/// <summary>
		/// Returns an empty table when the number lies outside the current class's range. Otherwise
		/// it groups every key position 1..Dimensions[1] of element (_clazz,1) for the within-class
		/// pattern by key name.
		/// </summary>
		private Hashtable checkKeyDuplicates()
		{
			Hashtable duplicates;
			Hashtable keyCheck = new Hashtable();

			Capacity c = _database.Metadata.Capacity;
			int patternNumber = int.Parse(patternBox.Text);
			if (patternNumber > c.KeyTemplates && _clazz == 14)
				return keyCheck;
			if (patternNumber < c.KeyTemplates && _clazz > 14)
				return keyCheck;

			if (patternNumber > c.KeyTemplates)
			{
				patternNumber -= c.KeyTemplates;
			}

			for (int i = 1; i <= _database.Metadata.Classes[_clazz][1].Dimensions[1]; i++)
			{
				addForKeyCheck(new Key(_clazz, 1, patternNumber, i), keyCheck);
			}
			duplicates = checkNumberConflict(keyCheck);

			return duplicates;
		}

		/// <summary>
		/// Groups one key position under "abbreviation value" from its two fields. Codes above 200
		/// are skipped, and so are the first and fourth enum names of element (15,1).
		/// </summary>
		private void addForKeyCheck(Key key, Hashtable keyCheck)
		{
			Element ele = _database[key];
			EnumItemList enumItems =
				((Selectable)ele.Metadata.FirstField).EnumItems;

			if (enumItems[ele[0]].Code > 200)
				return;		// invalid key - checking will double report this

			string keyName = enumItems[ele[0]].Abbreviation + " " + ele[1];

			// Check for invalid link keys 
			Element ele15_1 = _database[new Key(15, 1)];
			Selectable toLink = (Selectable)ele15_1.Metadata.FirstField;
			if (ele[0] == toLink.EnumItems.ToArray()[0].Name
				|| ele[0] == toLink.EnumItems.ToArray()[3].Name)
				return;

			if (keyCheck.ContainsKey(keyName))
			{
				Hashtable ht = (Hashtable)keyCheck[keyName];
				ht.Add(key, keyName);
			}
			else
			{
				Hashtable val = new Hashtable();
				val.Add(key, keyName);
				keyCheck.Add(keyName, val);
			}
		}

		/// <summary>
		/// Every value in a group equals the group's name, so in practice the count decides: only
		/// names held by more than one key position are returned.
		/// </summary>
		private Hashtable checkNumberConflict(Hashtable numCheck)
		{
			// Check Return only actual duplicates
			Hashtable duplicates = new Hashtable();
			foreach (DictionaryEntry entry in numCheck)
			{
				string index = (string)entry.Key;
				Hashtable check = (Hashtable)entry.Value;
				if (check.Count > 1
					&& check.ContainsValue(index))
					duplicates.Add(index, check);
			}
			return duplicates;
		}

		/// <summary>
		/// LinkData is the Key stored by setLinkLabelText, so a click selects that key in the
		/// template.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Key key = (Key)e.Link.LinkData;
			template.SelectElement(key);
		}

		/// <summary>
		/// Labels tagged "Name" get fixed text; labels tagged "Param" get the text of the first
		/// pushed toolbar button, or an empty string if none is pushed.
		/// </summary>
		private void setTemplateLabels()
		{
			if (template != null)
			{
				Control[] labelBoxes = template.GetLabelControls();
				foreach (Control box in labelBoxes)
				{
					if ((string)box.Tag == @"Name")
					{
						((Label)box).Text = @"Seldadex";
					}
					else if ((string)box.Tag == @"Param")
					{
						string defaultName = string.Empty;
						foreach (ToolBarButton button in this.toolbar.Buttons)
						{
							if (button.Pushed == true)
							{
								defaultName = button.Text;
								break;
							}
						}
						((Label)box).Text = defaultName;
					}
				}
			}
		}

		/// <summary>
		/// Wired to Enter on the navbar boxes, the combo, the dependants list and the key list, so
		/// the template labels are reset whenever focus moves to one of them.
		/// </summary>
		private void onFocus(object sender, EventArgs e)
		{
			setTemplateLabels();	
		}

    }
}
