/*
 * Hosts an editor for key patterns: a navigation bar with pattern, station and logical-number
 * boxes, a toolbar of toggle buttons each tagged with a template screen type, a body panel that
 * holds one KeyPatternTemplateScreen at a time, a key list to drag key names from, a list of
 * stations using the pattern, and a duplicate-key link label. BindDatabase must run first: it
 * stores the database, fills the class 14/15 mapping tables, creates the first template and
 * finally sets the pattern box to "1", whose TextChanged handler loads that pattern. Pattern
 * numbers above the capacity's KeyTemplates count belong to class 15, or class 16 for the BLF
 * template. setPatternTemplate derives _clazz from the number, shows the toolbar buttons fitting
 * that class, and swaps the template through setTemplateType. The pattern, station and
 * logical-number boxes update one another through their TextChanged handlers, and clipboard,
 * search and most selection calls are forwarded to the current template.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
    /// <summary>
    /// A user control that implements the screen, clipboard, search, extension-mode and
    /// tooltip-toggle interfaces. Most of these calls go to the hosted template. The extension-mode
    /// and tooltip flags are only stored here and are pushed into the template and key list on the
    /// next rebind or template swap.
    /// </summary>
    public class KeyPatternScreen : UserControl, IScreen, Clipboardable, Searchable,
                                    SupportsExtensionMode, ISupportsToggleToolTipText
    {
        /// <summary>
        /// Caption text captured once after the controls are built. patternBox_TextChanged appends
        /// the current pattern number to this value, so the caption never piles up numbers.
        /// </summary>
        private readonly String _baseCaption;
        /// <summary>
        /// Set by BindDatabase. Most handlers read it without a null check, so they depend on
        /// BindDatabase having run first.
        /// </summary>
        private Database _database;

        private Panel navbar;
        private Panel body;
        private ToolTip tooltip;
        private StringFieldBox extensionBox;
        private NumericFieldBox portBox;
        private NumericFieldBox patternBox;
        /// <summary>
        /// The single template screen shown inside body. setTemplateType replaces it and disposes
        /// the previous one.
        /// </summary>
        private KeyPatternTemplateScreen template;
        private ToolBar toolbar;
        /// <summary>
        /// Its Metadata is either the key-type field of the current class (element _clazz,1) or the
        /// filtered list built by get59_DSKeys.
        /// </summary>
        private EnumFieldTreeView keyList;
        /// <summary>
        /// Filled in patternBox_TextChanged with the extensions of the stations that use the
        /// displayed pattern.
        /// </summary>
        private ListBox dependantListbox;
        private ToolBarButton viewKt3Button;
        private ToolBarButton viewKt2Button;
        private ToolBarButton viewKt1Button;
        private ToolBarButton viewVersaPhoneButton;
        private ToolBarButton viewZtdButton;
        private ToolBarButton viewMktButton;
        private CaptionBar captionBar;
        private ToolBarButton viewATTButton;
        private ToolBarButton viewDSSButton;
        private ToolBarButton viewBLFButton;
        private ToolBarButton viewVeldenexButton;
        private Label lblPattern;
        private Label lblExtension;
        private Label lblPort;
        private ComboBox cmbPatternDefault;
        private Button btnDefault;
        private Label lblDefault;
        private Panel panel1;
        /// <summary>
        /// Lists duplicate keys. Each link carries the Key of one duplicate so a click can select
        /// it in the template.
        /// </summary>
        private LinkLabel linkLabel1;
        private ToolBarButton view6KTDButton;
        private ToolBarButton viewKT18Button;
        private ToolBarButton viewKT12Button;
        private ToolBarButton viewSoftPhoneButton;
        private Button btnNoTemplate;
        private ToolBarButton viewTempoKTButton;
        private ToolBarButton view59DSButton;
        private Panel panel2;
        /// <summary>
        /// Owns the tooltip and caption bar, which are constructed with it. It is disposed in
        /// Dispose.
        /// </summary>
        private IContainer components;

        // members used to support ks 59 station - added in ksx 2820
        private Hashtable hash59DS = new Hashtable();

        // mapping of template screens between Classes 14 and 15
        private readonly Hashtable _class14Screens = new Hashtable();
        /// <summary>
        /// _class15Screens maps a class-14 template type to its class-15 counterpart, and
        /// _class14Screens holds the reverse. Only the seven pairs added in mapClassScreens are
        /// present; every other type goes through the fallback in GetClass14ScreenType or
        /// GetClass15ScreenType.
        /// </summary>
        private readonly Hashtable _class15Screens = new Hashtable();

        // used to keep track of pattern class of screen
        // because it affects type, selection handling
        private int _clazz = 14;

        /// <summary>
        /// Builds the controls, captures the base caption, tags each toolbar button with the
        /// template Type it should show (toolbar_ButtonClick reads the Tag), and loads the key
        /// codes the 59-DS template accepts.
        /// </summary>
        public KeyPatternScreen()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because captionBar is created there.
            _baseCaption = captionBar.Text;

            #region ToolbarButton Tags

            // These tags are class-14 types. When the current pattern number falls in class 15,
            // setPatternTemplate converts them through _class15Screens.
            viewKt3Button.Tag = typeof (KeyPatternKT3Screen);
            viewKt2Button.Tag = typeof (KeyPatternKT2Screen);
            viewKt1Button.Tag = typeof (KeyPatternKT1Screen);
            viewMktButton.Tag = typeof (KeyPatternMKTScreen);
            viewVersaPhoneButton.Tag = typeof (KeyPatternVersaPhoneScreen);
            viewZtdButton.Tag = typeof (KeyPatternZTDScreen);
            viewVeldenexButton.Tag = typeof (KeyPatternVeldenexScreen);
            view6KTDButton.Tag = typeof (KeyPattern6KTDScreen);
            viewKT12Button.Tag = typeof (KeyPattern12KTScreen);
            viewKT18Button.Tag = typeof (KeyPattern18KTScreen);
            viewSoftPhoneButton.Tag = typeof (KeyPatternSoftPhoneScreen);

            // These tags are class-15 and class-16 types. With a class-14 pattern,
            // GetClass14ScreenType finds no mapping for them and falls back to the default
            // template.
            viewATTButton.Tag = typeof (KeyPatternATT_15Screen);
            viewDSSButton.Tag = typeof (KeyPatternDSS_15Screen);
            viewBLFButton.Tag = typeof (KeyPatternBLF_16Screen);
            viewTempoKTButton.Tag = typeof (KeyPatternTempoKTScreen);

            // GetClass15ScreenType keeps this type as it is. setPatternTemplate also swaps the key
            // list to the filtered 59-DS set when it is selected.
            view59DSButton.Tag = typeof (KeyPattern59DS_15Screen);

            #endregion

            // used in support of ks 59 station - added in ksx 2820
            int[] feat = new[]
                             {
                                 0,
                                 1,
                                 4,
                                 5,
                                 6,
                                 7,
                                 8,
                                 9,
                                 10,
                                 12,
                                 14,
                                 19,
                                 20,
                                 23,
                                 41,
                                 46,
                                 52,
                                 63,
                                 64,
                                 65,
                                 68,
                                 71,
                                 76,
                                 89,
                                 104,
                                 161,
                                 162,
                                 166,
                                 167,
                                 168,
                                 169,
                                 170,
                                 172,
                                 174,
                                 176,
                                 198,
                             };

            // Only the keys matter: includeIn59DS tests membership with Contains, and every value
            // is null. Hashtable.Add throws on a repeated code, so each code may appear only once
            // in the array.
            foreach (int i in feat)
            {
                hash59DS.Add(i, null);
            }
        }

        #region Clipboardable implementation

        public void CopyToClipboard()
        {
            // Both copy and paste go straight to the current template, so they need a template to
            // exist, which happens after BindDatabase.
            template.CopyToClipboard();
        }

        public void PasteFromClipboard()
        {
            template.PasteFromClipboard();
        }

        #endregion

        #region Searchable implementation

        /// <summary>
        /// The search text and the restart flag are passed unchanged to the template, and its
        /// result is returned.
        /// </summary>
        public bool FindData(String inputData, Boolean startNew)
        {
            return template.FindData(inputData, startNew);
        }

        #endregion

        #region IScreen implementation

        /// <summary>
        /// The order matters. The mapping tables are filled first. The initial template is chosen
        /// by ECS and major version: TempoKT for ECS at 2820 or above, 18KT for other ECS, KT-3
        /// otherwise. The matching button is pushed, and the field boxes get their metadata.
        /// Setting the pattern text last loads pattern 1 once everything is in place. The tables
        /// are filled with Hashtable.Add, so a second call on the same instance throws
        /// ArgumentException on the duplicate keys.
        /// </summary>
        public void BindDatabase(Database database)
        {
            _database = database;

            // initialize mapping between screens for Classes 14 and 15
            mapClassScreens(_class14Screens, _class15Screens);

            // setup initial screen types based SW version
            // SW supporting ECS options?
            setTemplateType(
                _database.IsECS()
                    // ECS installation
                    ? (_database.Metadata.Version.Major >= 2820
                    // SW 2820 supports TempoKT
                           ? typeof (KeyPatternTempoKTScreen)
                           // SW not 2820 use 18KT
                           : typeof (KeyPattern18KTScreen))
                    // Non ECS installation
                    : typeof (KeyPatternKT3Screen),
                14, 1);

            // fix up "push toggle" button states
            setButtonsPushedProperty(false);

            // SW supporting ECS options?
            if (_database.IsECS())
            {
                // SW 2820 supports TempoKT
                if (_database.Metadata.Version.Major >= 2820)
                {
                    // InitializeComponent leaves the 18KT button pushed. The call above clears
                    // every button first, so exactly one button is left highlighted for the
                    // initial template.
                    viewTempoKTButton.Pushed = true;
                }
                else
                {
                    // SW supports ECS options but not TempoKT
                    viewKT18Button.Pushed = true;
                }
            }
            else
            {
                // Non ECS installation
                viewKt3Button.Pushed = true;
            }

            // for our initial template view
            // setup enable of default buttons
            setDefaultPatterns();

            // portBox_TextChanged reads this same element (10,2) for each station to fill the
            // extension box.
            extensionBox.Metadata = database.Metadata[new Key(10, 2)].FirstField;
            extensionBox.SetTooltip("Station Access Number");

            // The largest logical station number is read from element (1,6), field 0, and the text
            // must parse as an integer. It is set before Min: under Mono, raising Min shows the
            // box's number, which with the default Max of 100 is past a smaller system's stations.
            portBox.Max = Int32.Parse(database[new Key(1, 6)][0]);
            portBox.Min = 1;
            portBox.SetTooltip("Station Logical Number");

            // portBox_TextChanged reads the station's pattern from element (10,12) with the
            // station id as index.
            patternBox.Metadata = database.Metadata[new Key(10, 12)].FirstField;
            patternBox.SetTooltip("Pattern Number");

            // Starts with the class-14 key types to match the initial _clazz of 14.
            // setPatternTemplate replaces this metadata when the class changes.
            keyList.Metadata = database.Metadata[new Key(14, 1)].FirstField;
            keyList.SetTooltip("Drag key names to the keys on the left-hand side");
            keyList.DisplayToolTipText = _toggleToolTipText;
            // setTemplateType has already bound the template it created, and this call binds the
            // current template again.
            template.BindDatabase(database);
            // When the text changes, this fires patternBox_TextChanged. That handler gives the
            // template its class and number, clears the station boxes, fills the dependant list
            // and builds the duplicate label.
            patternBox.Text = "1";
        }

        /// <summary>
        /// An empty pattern box ends the call, since Int32.Parse would throw on it. Otherwise the
        /// stored class, extension mode, tooltip flag and pattern number are pushed into the
        /// template before it rebinds, and the duplicate label is rebuilt from _database.
        /// </summary>
        public void RefreshBinding(Database database)
        {
            if (patternBox.Text.Length == 0)
            {
                return;
            }
            keyList.DisplayToolTipText = _toggleToolTipText;
            template.ClazzNumber = _clazz;
            template.ChangeExtensionMode(_extMode);

            template.PatternNumber = Int32.Parse(patternBox.Text);
            template.RefreshBinding(database);

            setLinkLabelText();
        }

        /// <summary>
        /// The screen covers element 1 of classes 14, 15 and 16.
        /// </summary>
        public Key[] GetElementKeys()
        {
            return new[] {new Key(14, 1), new Key(15, 1), new Key(16, 1)};
        }

        /// <summary>
        /// Turns the element key into a pattern number in the box, with E1 of 0 treated as 1.
        /// Setting the text runs patternBox_TextChanged, which re-derives the class. For keys of
        /// other classes the box is left alone, and the call still goes to the template.
        /// </summary>
        public bool SelectElement(Key key)
        {
            int p = (key.E1 == 0 ? 1 : key.E1);
            switch (key.Class.ClassNo)
            {
                case 14:
                    patternBox.Text = p.ToString();
                    break;
                case 15:
                    // Class-15 element indexes follow the class-14 range. For example, E1 = 3 with
                    // KeyTemplates = 50 gives pattern 53. A BLF template cannot show class 15, so
                    // it is replaced by 18KT_15 on ECS or by KT3_15 otherwise.
                    patternBox.Text = (p + _database.Metadata.Capacity.KeyTemplates).ToString();
                    if (template is KeyPatternBLF_16Screen)
                    {
                        setPatternTemplate(
                            _database.IsECS()
                                ? typeof (KeyPattern18KT_15Screen)
                                : typeof (KeyPatternKT3_15Screen));
                    }
                    break;
                case 16:
                    patternBox.Text = (p + _database.Metadata.Capacity.KeyTemplates).ToString();
                    // Class 16 uses the same numbering offset. Passing the BLF type makes
                    // setPatternTemplate choose class 16 for numbers above KeyTemplates.
                    setPatternTemplate(typeof (KeyPatternBLF_16Screen));
                    break;
            }

            return template.SelectElement(key);
        }

        /// <summary>
        /// Moves to the first pattern of the requested class only when the current pattern lies in
        /// the other range. Class 14 resets to 1, and classes 15 and 16 go to KeyTemplates + 1. It
        /// returns true for classes 14 to 16 and false for any other class without changing
        /// anything.
        /// </summary>
        public bool SelectItem(ItemNumber key)
        {
            switch (key.Class.ClassNo)
            {
                case 14:
                    // The check uses the template's own pattern number, not the box text.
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
                    if (template is KeyPatternBLF_16Screen)
                    {
                        setPatternTemplate(
                            _database.IsECS()
                                ? typeof (KeyPattern18KT_15Screen)
                                : typeof (KeyPatternKT3_15Screen));
                    }
                    return true;
                case 16:
                    if (template.PatternNumber <= _database.Metadata.Capacity.KeyTemplates)
                    {
                        patternBox.Text = (1 + _database.Metadata.Capacity.KeyTemplates).ToString();
                    }
                    setPatternTemplate(typeof (KeyPatternBLF_16Screen));
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Both the selection keys and the reset to defaults are handled entirely by the template.
        /// </summary>
        public Key[] GetSelectKeys()
        {
            return template.GetSelectKeys();
        }

        public void SetSelectedToDefault(Database database)
        {
            template.SetSelectedToDefault(database);
        }

        /// <summary>
        /// Raised by btnNoTemplate_Click with a NoTemplateType, and by the helper below with a Key.
        /// </summary>
        public event ScreenChangeHandler ScreenChanged;

        /// <summary>
        /// Copies the delegate into a local before the null test, so a handler removed in between
        /// cannot cause a call on null.
        /// </summary>
        private void removeWarningsAboutUnusedVariable(Key key)
        {
            var handler = ScreenChanged;
            if (handler != null)
            {
                handler(this, key);
            }
        }

        #endregion

        #region SupportsExtensionMode implementation

        /// <summary>
        /// Only stores the flag. It reaches the template on the next RefreshBinding, pattern-number
        /// change or template swap.
        /// </summary>
        public void ChangeExtensionMode(Boolean extensionMode)
        {
            _extMode = extensionMode;
        }

        private Boolean _extMode;

        #endregion

        #region SupportsToggleToolTipText implementation

        /// <summary>
        /// Only stores the flag. RefreshBinding and BindDatabase copy it into the key list.
        /// </summary>
        public void ToggleToolTipText(bool toggle)
        {
            _toggleToolTipText = toggle;
        }

        private Boolean _toggleToolTipText;

        #endregion

        #region IDisposable implementation

        /// <summary>
        /// The template is disposed and cleared before the designer container, and the tooltip's
        /// entries are removed before it is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Dispose of any managed resources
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

            base.Dispose(disposing);
        }

        #endregion

        #region Class implementation

        /// <summary>
        /// Builds the layout. A hidden caption bar and the navbar sit at the top, panel2 sits on
        /// the left with the template body above a bottom strip holding the dependant list and the
        /// duplicate link, and the key list fills the rest. WinForms docks controls starting from
        /// the last one added, so keyList is added first to get the leftover space.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(KeyPatternScreen));
            navbar = new Panel();
            btnNoTemplate = new Button();
            lblDefault = new Label();
            btnDefault = new Button();
            cmbPatternDefault = new ComboBox();
            lblPort = new Label();
            lblExtension = new Label();
            lblPattern = new Label();
            toolbar = new ToolBar();
            viewTempoKTButton = new ToolBarButton();
            viewKT18Button = new ToolBarButton();
            viewKt3Button = new ToolBarButton();
            viewKt2Button = new ToolBarButton();
            viewKT12Button = new ToolBarButton();
            viewVeldenexButton = new ToolBarButton();
            viewSoftPhoneButton = new ToolBarButton();
            viewKt1Button = new ToolBarButton();
            view6KTDButton = new ToolBarButton();
            viewVersaPhoneButton = new ToolBarButton();
            viewZtdButton = new ToolBarButton();
            viewMktButton = new ToolBarButton();
            view59DSButton = new ToolBarButton();
            viewATTButton = new ToolBarButton();
            viewDSSButton = new ToolBarButton();
            viewBLFButton = new ToolBarButton();
            extensionBox = new StringFieldBox();
            portBox = new NumericFieldBox();
            patternBox = new NumericFieldBox();
            body = new Panel();
            panel1 = new Panel();
            linkLabel1 = new LinkLabel();
            dependantListbox = new ListBox();
            tooltip = new ToolTip(components);
            keyList = new EnumFieldTreeView();
            captionBar = new CaptionBar(components);
            panel2 = new Panel();
            navbar.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // navbar
            // 
            navbar.BackColor = SystemColors.ControlLight;
            navbar.Controls.Add(btnNoTemplate);
            navbar.Controls.Add(lblDefault);
            navbar.Controls.Add(btnDefault);
            navbar.Controls.Add(cmbPatternDefault);
            navbar.Controls.Add(lblPort);
            navbar.Controls.Add(lblExtension);
            navbar.Controls.Add(lblPattern);
            navbar.Controls.Add(toolbar);
            navbar.Controls.Add(extensionBox);
            navbar.Controls.Add(portBox);
            navbar.Controls.Add(patternBox);
            navbar.Dock = DockStyle.Top;
            navbar.Location = new Point(0, 21);
            navbar.Name = "navbar";
            navbar.Size = new Size(757, 40);
            navbar.TabIndex = 1;
            // 
            // btnNoTemplate
            // 
            btnNoTemplate.BackgroundImageLayout = ImageLayout.None;
            btnNoTemplate.Location = new Point(702, 16);
            btnNoTemplate.Name = "btnNoTemplate";
            btnNoTemplate.Size = new Size(52, 21);
            btnNoTemplate.TabIndex = 10;
            btnNoTemplate.Text = "No Tplt";
            btnNoTemplate.TextImageRelation = TextImageRelation.TextAboveImage;
            tooltip.SetToolTip(btnNoTemplate, "Go To NoPattern Template");
            btnNoTemplate.UseVisualStyleBackColor = true;
            btnNoTemplate.Click += btnNoTemplate_Click;
            // 
            // lblDefault
            // 
            lblDefault.Location = new Point(571, 0);
            lblDefault.Name = "lblDefault";
            lblDefault.Size = new Size(118, 12);
            lblDefault.TabIndex = 9;
            lblDefault.Text = "Default Pattern Style:";
            // 
            // btnDefault
            // 
            btnDefault.Image = (Image) resources.GetObject("btnDefault.Image");
            btnDefault.Location = new Point(678, 16);
            btnDefault.Name = "btnDefault";
            btnDefault.Size = new Size(20, 21);
            btnDefault.TabIndex = 8;
            tooltip.SetToolTip(btnDefault, "Default Pattern");
            btnDefault.Click += btnDefault_Click;
            // 
            // cmbPatternDefault
            // 
            cmbPatternDefault.Location = new Point(569, 16);
            cmbPatternDefault.Name = "cmbPatternDefault";
            cmbPatternDefault.Size = new Size(109, 21);
            cmbPatternDefault.TabIndex = 7;
            tooltip.SetToolTip(cmbPatternDefault, "Select Pattern to Default");
            cmbPatternDefault.Enter += onFocus;
            cmbPatternDefault.TextChanged += cmbPatternDefault_TextChanged;
            // 
            // lblPort
            // 
            lblPort.Location = new Point(120, 2);
            lblPort.Name = "lblPort";
            lblPort.Size = new Size(50, 16);
            lblPort.TabIndex = 6;
            lblPort.Text = "Logical #";
            // 
            // lblExtension
            // 
            lblExtension.Location = new Point(66, 2);
            lblExtension.Name = "lblExtension";
            lblExtension.Size = new Size(50, 16);
            lblExtension.TabIndex = 5;
            lblExtension.Text = "Station #";
            // 
            // lblPattern
            // 
            lblPattern.Location = new Point(11, 2);
            lblPattern.Name = "lblPattern";
            lblPattern.Size = new Size(50, 16);
            lblPattern.TabIndex = 4;
            lblPattern.Text = "Pattern #";
            // 
            // toolbar
            // 
            toolbar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            toolbar.Appearance = ToolBarAppearance.Flat;
            toolbar.Buttons.AddRange(new[]
                {
                    viewTempoKTButton, viewKT18Button, viewKt3Button, viewKt2Button, viewKT12Button,
                    viewVeldenexButton, viewSoftPhoneButton, viewKt1Button, view6KTDButton, viewVersaPhoneButton,
                    viewZtdButton, viewMktButton, view59DSButton, viewATTButton, viewDSSButton, viewBLFButton
                });
            toolbar.ButtonSize = new Size(18, 36);
            toolbar.Divider = false;
            toolbar.Dock = DockStyle.None;
            toolbar.DropDownArrows = true;
            toolbar.Location = new Point(172, 0);
            toolbar.Name = "toolbar";
            toolbar.ShowToolTips = true;
            toolbar.Size = new Size(530, 40);
            toolbar.TabIndex = 3;
            toolbar.Wrappable = false;
            toolbar.ButtonClick += toolbar_ButtonClick;
            // 
            // viewTempoKTButton
            // 
            viewTempoKTButton.Name = "viewTempoKTButton";
            viewTempoKTButton.Style = ToolBarButtonStyle.ToggleButton;
            viewTempoKTButton.Text = "ICON";
            viewTempoKTButton.ToolTipText = "Tempo-KT Key Pattern";
            // 
            // viewKT18Button
            // 
            viewKT18Button.Name = "viewKT18Button";
            viewKT18Button.Pushed = true;
            viewKT18Button.Style = ToolBarButtonStyle.ToggleButton;
            viewKT18Button.Text = "18KT";
            viewKT18Button.ToolTipText = "View KT-18 template";
            // 
            // viewKt3Button
            // 
            viewKt3Button.Name = "viewKt3Button";
            viewKt3Button.Style = ToolBarButtonStyle.ToggleButton;
            viewKt3Button.Text = "KT-3";
            viewKt3Button.ToolTipText = "View KT-3 template";
            // 
            // viewKt2Button
            // 
            viewKt2Button.Name = "viewKt2Button";
            viewKt2Button.Style = ToolBarButtonStyle.ToggleButton;
            viewKt2Button.Text = "KT-2";
            viewKt2Button.ToolTipText = "View KT-2 template";
            // 
            // viewKT12Button
            // 
            viewKT12Button.Name = "viewKT12Button";
            viewKT12Button.Style = ToolBarButtonStyle.ToggleButton;
            viewKT12Button.Text = "12KT";
            viewKT12Button.ToolTipText = "View KT-12 template";
            // 
            // viewVeldenexButton
            // 
            viewVeldenexButton.Name = "viewVeldenexButton";
            viewVeldenexButton.Style = ToolBarButtonStyle.ToggleButton;
            viewVeldenexButton.Text = "PS-6";
            viewVeldenexButton.ToolTipText = "View Veldenex template";
            // 
            // viewSoftPhoneButton
            // 
            viewSoftPhoneButton.Name = "viewSoftPhoneButton";
            viewSoftPhoneButton.Style = ToolBarButtonStyle.ToggleButton;
            viewSoftPhoneButton.Text = "SP";
            viewSoftPhoneButton.ToolTipText = "View SoftPhone Template";
            // 
            // viewKt1Button
            // 
            viewKt1Button.Name = "viewKt1Button";
            viewKt1Button.Style = ToolBarButtonStyle.ToggleButton;
            viewKt1Button.Text = "KT-1";
            viewKt1Button.ToolTipText = "View KT-1 template";
            // 
            // view6KTDButton
            // 
            view6KTDButton.Name = "view6KTDButton";
            view6KTDButton.Style = ToolBarButtonStyle.ToggleButton;
            view6KTDButton.Text = "6KT";
            view6KTDButton.ToolTipText = "View 6KTD template";
            // 
            // viewVersaPhoneButton
            // 
            viewVersaPhoneButton.Name = "viewVersaPhoneButton";
            viewVersaPhoneButton.Style = ToolBarButtonStyle.ToggleButton;
            viewVersaPhoneButton.Text = "VER";
            viewVersaPhoneButton.ToolTipText = "View Versa-Phone template";
            // 
            // viewZtdButton
            // 
            viewZtdButton.Name = "viewZtdButton";
            viewZtdButton.Style = ToolBarButtonStyle.ToggleButton;
            viewZtdButton.Text = "ZT-D";
            viewZtdButton.ToolTipText = "View ZT-D template";
            // 
            // viewMktButton
            // 
            viewMktButton.Name = "viewMktButton";
            viewMktButton.Style = ToolBarButtonStyle.ToggleButton;
            viewMktButton.Text = "MKT";
            viewMktButton.ToolTipText = "View MKT template";
            // 
            // view59DSButton
            // 
            view59DSButton.Name = "view59DSButton";
            view59DSButton.Style = ToolBarButtonStyle.ToggleButton;
            view59DSButton.Text = "59DS";
            view59DSButton.ToolTipText = "View 59-DS Template";
            // 
            // viewATTButton
            // 
            viewATTButton.Name = "viewATTButton";
            viewATTButton.Style = ToolBarButtonStyle.ToggleButton;
            viewATTButton.Text = "ATT";
            viewATTButton.ToolTipText = "View Attendant template";
            // 
            // viewDSSButton
            // 
            viewDSSButton.Name = "viewDSSButton";
            viewDSSButton.Style = ToolBarButtonStyle.ToggleButton;
            viewDSSButton.Text = "DSS";
            viewDSSButton.ToolTipText = "View DSS template";
            // 
            // viewBLFButton
            // 
            viewBLFButton.Name = "viewBLFButton";
            viewBLFButton.Style = ToolBarButtonStyle.ToggleButton;
            viewBLFButton.Text = "BLF";
            viewBLFButton.ToolTipText = "View BLF template";
            // 
            // extensionBox
            // 
            extensionBox.AllowDrop = true;
            extensionBox.BoxEnabled = true;
            extensionBox.ContentPosition = ContentAlignment.MiddleRight;
            extensionBox.LabelEnabled = true;
            extensionBox.LabelText = "label area";
            extensionBox.LabelVisible = false;
            extensionBox.LabelWidth = 120;
            extensionBox.Location = new Point(66, 18);
            extensionBox.Name = "extensionBox";
            extensionBox.Size = new Size(50, 20);
            extensionBox.TabIndex = 1;
            tooltip.SetToolTip(extensionBox, "Station Access Number");
            extensionBox.TextChanged += extensionBox_TextChanged;
            extensionBox.Enter += onFocus;
            // 
            // portBox
            // 
            portBox.AllowDrop = true;
            portBox.BoxEnabled = true;
            portBox.ContentPosition = ContentAlignment.MiddleRight;
            portBox.LabelEnabled = true;
            portBox.LabelText = "label area";
            portBox.LabelVisible = false;
            portBox.LabelWidth = 120;
            portBox.Location = new Point(120, 18);
            portBox.Max = 100;
            portBox.Min = 0;
            portBox.Name = "portBox";
            portBox.Size = new Size(50, 20);
            portBox.TabIndex = 2;
            tooltip.SetToolTip(portBox, "Station Port Number");
            portBox.TextChanged += portBox_TextChanged;
            portBox.Enter += onFocus;
            // 
            // patternBox
            // 
            patternBox.AllowDrop = true;
            patternBox.BoxEnabled = true;
            patternBox.ContentPosition = ContentAlignment.MiddleRight;
            patternBox.LabelEnabled = true;
            patternBox.LabelText = "label area";
            patternBox.LabelVisible = false;
            patternBox.LabelWidth = 120;
            patternBox.Location = new Point(11, 18);
            patternBox.Max = 100;
            patternBox.Min = 0;
            patternBox.Name = "patternBox";
            patternBox.Size = new Size(50, 20);
            patternBox.TabIndex = 0;
            tooltip.SetToolTip(patternBox, "Key Pattern Number");
            patternBox.TextChanged += patternBox_TextChanged;
            patternBox.Enter += onFocus;
            // 
            // body
            // 
            body.Dock = DockStyle.Fill;
            body.Location = new Point(0, 0);
            body.Name = "body";
            body.Size = new Size(513, 423);
            body.TabIndex = 2;
            // 
            // panel1
            // 
            panel1.Controls.Add(linkLabel1);
            panel1.Controls.Add(dependantListbox);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 423);
            panel1.Name = "panel1";
            panel1.Size = new Size(513, 60);
            panel1.TabIndex = 7;
            // 
            // linkLabel1
            // 
            linkLabel1.Dock = DockStyle.Left;
            linkLabel1.Location = new Point(320, 0);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new Size(180, 60);
            linkLabel1.TabIndex = 6;
            tooltip.SetToolTip(linkLabel1, "Duplicate keys in this pattern.");
            linkLabel1.LinkClicked += linkLabel1_LinkClicked;
            // 
            // dependantListbox
            // 
            dependantListbox.ColumnWidth = 40;
            dependantListbox.Dock = DockStyle.Left;
            dependantListbox.Location = new Point(0, 0);
            dependantListbox.MultiColumn = true;
            dependantListbox.Name = "dependantListbox";
            dependantListbox.Size = new Size(320, 56);
            dependantListbox.TabIndex = 5;
            tooltip.SetToolTip(dependantListbox, "Stations using this key pattern");
            dependantListbox.Enter += onFocus;
            // 
            // keyList
            // 
            keyList.AllowDrop = true;
            keyList.BoxEnabled = true;
            keyList.ContentPosition = ContentAlignment.MiddleLeft;
            keyList.DisplayToolTipText = false;
            keyList.Dock = DockStyle.Fill;
            keyList.LabelEnabled = true;
            keyList.LabelText = "label area";
            keyList.LabelVisible = false;
            keyList.LabelWidth = 120;
            keyList.Location = new Point(513, 61);
            keyList.Name = "keyList";
            keyList.Size = new Size(244, 483);
            keyList.TabIndex = 3;
            keyList.Enter += onFocus;
            // 
            // captionBar
            // 
            captionBar.BackColor = SystemColors.ActiveCaption;
            captionBar.BorderStyle = BorderStyle.FixedSingle;
            captionBar.Dock = DockStyle.Top;
            captionBar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((0)));
            captionBar.ForeColor = SystemColors.ActiveCaptionText;
            captionBar.Location = new Point(0, 0);
            captionBar.Name = "captionBar";
            captionBar.Size = new Size(757, 21);
            captionBar.TabIndex = 4;
            captionBar.Text = "Key Pattern";
            captionBar.TextAlign = ContentAlignment.MiddleLeft;
            captionBar.Visible = false;
            // 
            // panel2
            // 
            panel2.Controls.Add(body);
            panel2.Controls.Add(panel1);
            panel2.Dock = DockStyle.Left;
            panel2.Location = new Point(0, 61);
            panel2.Name = "panel2";
            panel2.Size = new Size(513, 483);
            panel2.TabIndex = 8;
            // 
            // KeyPatternScreen
            // 
            Controls.Add(keyList);
            Controls.Add(panel2);
            Controls.Add(navbar);
            Controls.Add(captionBar);
            Name = "KeyPatternScreen";
            Size = new Size(757, 544);
            navbar.ResumeLayout(false);
            navbar.PerformLayout();
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Swaps the hosted template for a new instance of the given type, and does nothing if that
        /// type is already shown. The type must be non-null, derive from KeyPatternTemplateScreen
        /// and have a public parameterless constructor. ResumeLayout sits in the finally block so
        /// body's layout resumes even if construction or binding throws.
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
                // Created through reflection so the toolbar tags and mapping tables can name
                // template classes as plain Type values.
                template = (KeyPatternTemplateScreen) value.GetConstructor(Type.EmptyTypes).Invoke(null);
                template.BindDatabase(_database);
                template.AutoScroll = true;
                template.Dock = DockStyle.Fill;
                template.Name = "template";
                template.TabIndex = 0;
                // Only a swap copies the old geometry and pushes class, extension mode and pattern
                // number. On the first creation those values arrive later through the pattern box.
                if (oldTemplate != null)
                {
                    template.Location = oldTemplate.Location;
                    template.ClazzNumber = clazz;
                    template.ChangeExtensionMode(_extMode);
                    template.PatternNumber = patternNumber;
                    template.Size = oldTemplate.Size;
                    // Disposing a control also removes it from its parent's Controls, so body ends
                    // up holding only the new template.
                    oldTemplate.Dispose();
                }
                else
                {
                    // The first template gets a starting size, but Dock Fill then sizes it to
                    // body.
                    template.Location = new Point(0, 0);
                    template.Size = new Size(416, 347);
                }

                body.Controls.Add(template);
            }
            finally
            {
                body.ResumeLayout();
            }
        }

        #endregion

        #region Control Handlers

        #region Data Entry
        /// <summary>
        /// Loads the pattern named in the box. Empty text does nothing apart from the cursor
        /// change. Non-numeric text makes Int32.Parse throw, and the finally block still restores
        /// the cursor.
        /// </summary>
        private void patternBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (0 < patternBox.Text.Length)
                {
                    // Gives focus back to the inner child named "_box", so the box keeps focus
                    // while the handler changes other controls.
                    foreach (Control cntrl in patternBox.Controls)
                    {
                        if (cntrl.Name == "_box")
                        {
                            cntrl.Select();
                        }
                    }

                    // Passes the current template type, so only the class implied by the new
                    // number can change the template. With KeyTemplates = 50, going from 10 to 60
                    // turns KT3 into KT3_15.
                    setPatternTemplate(template.GetType());

                    // determine the class of the pattern
                    template.ClazzNumber = _clazz;
                    template.ChangeExtensionMode(_extMode);
                    template.PatternNumber = Int32.Parse(patternBox.Text);
                    // Clearing these boxes runs their handlers, which do nothing for empty text.
                    portBox.Text = "";
                    extensionBox.Text = "";
                    captionBar.Text = _baseCaption + " " + patternBox.Text;

                    dependantListbox.Items.Clear();
                    var sf = new SettingsFactory(_database);
                    // Stations whose pattern field matches the number are listed by extension.
                    string[] extensions = sf.GetStationExtensionsByKeyPattern(Int32.Parse(patternBox.Text));
                    dependantListbox.Items.AddRange(extensions);

                    setLinkLabelText();
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Treats the text as a station id, reads that station's pattern from element (10,12,id)
        /// and its extension from (10,2,id), and copies both into the other boxes.
        /// </summary>
        private void portBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (0 < portBox.Text.Length)
                {
                    var id = Int32.Parse(portBox.Text);
                    // Setting the pattern runs patternBox_TextChanged, which clears the extension
                    // box. The extension is therefore written only after this line.
                    patternBox.Text = _database[new Key(10, 12, id)][0];
                    String s = _database[new Key(10, 2, id)][0];
                    // The comparison skips a write when the text is already correct. When it does
                    // write, extensionBox_TextChanged looks the station up again and, for three or
                    // more characters, writes the id back into portBox.
                    if (extensionBox.Text != s)
                    {
                        extensionBox.Text = s;
                    }
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Waits for at least three characters before a lookup. An id above zero fills the logical
        /// number, and any other result clears both the logical number and pattern boxes. An empty
        /// pattern box leaves the template showing its previous pattern.
        /// </summary>
        private void extensionBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (3 <= extensionBox.Text.Length)
                {
                    Int32 id = _database.GetStationIdByExtension(extensionBox.Text);
                    if (id > 0)
                    {
                        portBox.Text = id.ToString();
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
                Cursor = Cursors.Default;
            }
        }
        #endregion

        #region ToolBar
        /// <summary>
        /// The template is switched first. Then every button is released and the clicked one
        /// pushed, so the clicked button ends up as the only highlighted one even where the mapping
        /// helpers pushed another.
        /// </summary>
        private void toolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                setPatternTemplate(e.Button.Tag as Type);
                foreach (ToolBarButton btn in toolbar.Buttons)
                {
                    btn.Pushed = false;
                }
                e.Button.Pushed = true;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Works out the class from the pattern number and the requested type, sets which toolbar
        /// buttons are visible for that class, maps the type to one valid for the class, and
        /// adjusts the key list. It swaps the template and reloads the default styles only when the
        /// mapped type differs from the current one. With KeyTemplates = 50, pattern 40 is class 14
        /// for any type, while pattern 60 is class 16 with BLF and class 15 otherwise.
        /// </summary>
        private void setPatternTemplate(Type templateType)
        {
            // store previous variables before changing
            int oldClass = _clazz;
            KeyPatternTemplateScreen oldScreen = template;
            // KeyTemplates is the number of class-14 patterns, so it is also the offset of class
            // 15 and 16 numbers.
            Capacity cp = _database.Metadata.Capacity;

            // default to 14
            _clazz = 14;

            // handle blank
            if (patternBox.Text == String.Empty)
            {
                // Assigning the text runs patternBox_TextChanged, which re-enters this method with
                // the current template type before this call continues with "1".
                patternBox.Text = "1";
            }

            Int32 nbr = Int32.Parse(patternBox.Text);
            if (nbr > cp.KeyTemplates)
            {
                _clazz = 15;
                if (templateType == typeof (KeyPatternBLF_16Screen))
                {
                    _clazz = 16;
                }
            }

            // when we're changing to the appropriate type class
            // make sure the toolBar buttons are configured appropriately
            // and set our mapped destination screen type
            Type destType = null;
            // In class 14, MKT, VersaPhone, ZT-D and PS-6 are always shown. 6KT, 12KT, 18KT and
            // SoftPhone are shown only on ECS, and TempoKT only on ECS with major version 2820 or
            // above. All class-15 and class-16 buttons are hidden. The KT-1, KT-2 and KT-3 buttons
            // are never changed here.
            if (_clazz == 14)
            {
                viewMktButton.Visible = true;
                viewVersaPhoneButton.Visible = true;
                viewZtdButton.Visible = true;
                viewVeldenexButton.Visible = true;
                view6KTDButton.Visible = false;
                viewKT12Button.Visible = false;
                viewKT18Button.Visible = false;
                viewSoftPhoneButton.Visible = false;
                viewTempoKTButton.Visible = false;
                viewATTButton.Visible = false;
                viewDSSButton.Visible = false;
                viewBLFButton.Visible = false;
                view59DSButton.Visible = false;
                if (_database.IsECS())
                {
                    view6KTDButton.Visible = true;
                    viewKT12Button.Visible = true;
                    viewKT18Button.Visible = true;
                    viewSoftPhoneButton.Visible = true;
                    // is this SW supporting TempoKT?
                    if (_database.Metadata.Version.Major >= 2820)
                    {
                        viewTempoKTButton.Visible = true;
                    }
                }
                // Converts a class-15 or class-16 tag to its class-14 counterpart, or to the
                // default when none exists.
                destType = GetClass14ScreenType(templateType);
            }
            else if (_clazz == 15 || _clazz == 16)
            {
                // ATT, DSS and BLF are only switched on here. For major versions of 2 or below
                // they keep whatever visibility they already had.
                if (_database.Metadata.Version.Major > 2)
                {
                    viewATTButton.Visible = true;
                    viewDSSButton.Visible = true;
                    viewBLFButton.Visible = true;
                }
                viewKT12Button.Visible = false;
                viewKT18Button.Visible = false;
                viewSoftPhoneButton.Visible = false;
                viewMktButton.Visible = false;
                viewVersaPhoneButton.Visible = false;
                viewZtdButton.Visible = false;
                viewVeldenexButton.Visible = false;
                view6KTDButton.Visible = false;
                viewTempoKTButton.Visible = false;
                // On ECS, class 15 and 16 also offer 12KT, 18KT and SoftPhone. TempoKT needs major
                // version 2820 or above, and 59DS needs 2821 or above.
                if (_database.IsECS())
                {
                    viewKT12Button.Visible = true;
                    viewKT18Button.Visible = true;
                    viewSoftPhoneButton.Visible = true;
                    // is this SW supporting TempoKT?
                    if (_database.Metadata.Version.Major >= 2820)
                    {
                        viewTempoKTButton.Visible = true;
                    }
                    // is this SW 2821?
                    if (_database.Metadata.Version.Major >= 2821)
                    {
                        view59DSButton.Visible = true;
                    }
                }
                // Class 15 maps the requested type. Class 16 uses the BLF type as it is and
                // highlights the BLF button directly.
                if (_clazz == 15)
                {
                    destType = GetClass15ScreenType(templateType);
                }
                else
                {
                    destType = templateType;
                    setButtonsPushedProperty(false);
                    viewBLFButton.Pushed = true;
                }
            }

            // check to see if an icon class change occurred
            // if so, change the class of "feature selection" based on old/new configuration
            if (oldClass != _clazz)
            {
                // A class change switches drag-and-drop to the new class's key types. For example,
                // going from 14 to 15 loads element (15,1).
                keyList.Metadata = _database.Metadata[new Key(_clazz, 1)].FirstField;
            }

            // when leaving the 59-DS template, restore the full key list
            if (oldScreen is KeyPattern59DS_15Screen && templateType != typeof(KeyPattern59DS_15Screen))
            {
                keyList.Metadata = _database.Metadata[new Key(_clazz, 1)].FirstField;
            }

            // if using 59-DS, and don't have 59 keys set
            // do it via the get_DS domain edit
            if (templateType == typeof(KeyPattern59DS_15Screen) && !(oldScreen is KeyPattern59DS_15Screen))
            {
                // This runs after the class-change reload above, so the filtered 59-DS list takes
                // effect even when the class changed in the same call.
                keyList.Metadata = get59_DSKeys();
            }

            // now check to see if new screen moves us to a new template
            // if not, just leave
            if (template.GetType() == destType)
            {
                // When the type is unchanged the method returns here, and the default style list
                // is not reloaded.
                return;
            }

            // The raw box number is passed, which for class 15 or 16 is above KeyTemplates (60
            // rather than 10).
            setTemplateType(destType, _clazz, nbr);
            setDefaultPatterns();
        }

        /// <summary>
        /// Clones the class-15 key-type field and removes each item whose code is not in hash59DS.
        /// The loop runs over a ToArray snapshot, so removing items from the list does not disturb
        /// it. The survivors become a new enum field named "Key Type". The clone must be an
        /// EnumMetadata, or the cast throws.
        /// </summary>
        private FieldMetadata get59_DSKeys()
        {
            FieldMetadata kt = _database.Metadata[new Key(15, 1)].FirstField;
            var ktNot = (FieldMetadata) kt.Clone();
            EnumItemList list = ((EnumMetadata) ktNot).EnumItems;
            EnumItem[] keys = list.ToArray();
            foreach (EnumItem ki in keys)
            {
                if (includeIn59DS(ki.Code))
                {
                    continue;
                }
                list.Remove(ki.Code);
            }
            return new EnumMetadata("Key Type", 0, 16, list.ToArray());
        }

        // 59-ds station keys supported
        private bool includeIn59DS(int code)
        {
            // Only the codes listed in the constructor pass.
            return hash59DS.Contains(code);
        }

        /// <summary>
        /// Looks up the class-15 counterpart of a class-14 type. A type that is already one of the
        /// ten listed class-15 or class-16 types is kept as it is. Any other unmapped type, such as
        /// MKT, falls back to TempoKT_15 (ECS at 2820 or above), 18KT_15 (other ECS) or KT3_15, and
        /// its button is pushed. For the three default types, a mapped result also moves the
        /// highlight. Other mapped results, such as KT2 to KT2_15, leave the buttons alone.
        /// </summary>
        private Type GetClass15ScreenType(Type currentScreenType)
        {
            var ret = (Type) _class15Screens[currentScreenType];
            if (ret == null)
            {
                if ((currentScreenType == typeof (KeyPatternKT3_15Screen)) ||
                    (currentScreenType == typeof (KeyPatternKT2_15Screen)) ||
                    (currentScreenType == typeof (KeyPatternKT1_15Screen)) ||
                    (currentScreenType == typeof (KeyPattern12KT_15Screen)) ||
                    (currentScreenType == typeof (KeyPatternATT_15Screen)) ||
                    (currentScreenType == typeof (KeyPatternDSS_15Screen)) ||
                    (currentScreenType == typeof (KeyPatternSoftPhone_15Screen)) ||
                    (currentScreenType == typeof (KeyPattern18KT_15Screen)) ||
                    (currentScreenType == typeof (KeyPatternTempoKT_15Screen)) ||
                    (currentScreenType == typeof(KeyPattern59DS_15Screen)))
                {
                    ret = currentScreenType;
                }
                else
                {
                    // is this an ECS system?
                    ret = _database.IsECS()
                              // yes
                              ? (_database.Metadata.Version.Major >= 2820
                              // SW 2820
                                     ? typeof (KeyPatternTempoKT_15Screen)
                                     // SW not 2820
                                     : typeof (KeyPattern18KT_15Screen))
                              // non-ECS system
                              : typeof (KeyPatternKT3_15Screen);
                    setButtonsPushedProperty(false);
                    // is this an ECS system?
                    if (_database.IsECS())
                    {
                        if (_database.Metadata.Version.Major >= 2820)
                        {
                            viewTempoKTButton.Pushed = true;
                        }
                        else
                        {
                            viewKT18Button.Pushed = true;
                        }
                    }
                        // non-ECS system
                    else
                    {
                        viewKt3Button.Pushed = true;
                    }
                }
            }
                // for KT-3 or KT-18 or Tempo-KT - fix toolbar button highlight as needed
            else if (ret == typeof (KeyPatternKT3_15Screen))
            {
                setButtonsPushedProperty(false);
                viewKt3Button.Pushed = true;
            }
            else if (ret == typeof (KeyPattern18KT_15Screen))
            {
                setButtonsPushedProperty(false);
                viewKT18Button.Pushed = true;
            }
            else if (ret == typeof (KeyPatternTempoKT_15Screen))
            {
                setButtonsPushedProperty(false);
                viewTempoKTButton.Pushed = true;
            }
            return ret;
        }

        /// <summary>
        /// The reverse of GetClass15ScreenType. KT3_15 maps back to KT3, while ATT_15, DSS_15,
        /// BLF_16 and 59DS_15 have no mapping and are not class-14 types. They therefore fall back
        /// to TempoKT, 18KT or KT-3 by ECS and version, and the matching button is pushed.
        /// </summary>
        private Type GetClass14ScreenType(Type currentScreenType)
        {
            var ret = (Type) _class14Screens[currentScreenType];
            if (ret == null)
            {
                if ((currentScreenType == typeof (KeyPatternKT3Screen)) ||
                    (currentScreenType == typeof (KeyPatternKT2Screen)) ||
                    (currentScreenType == typeof (KeyPatternKT1Screen)) ||
                    (currentScreenType == typeof (KeyPatternMKTScreen)) ||
                    (currentScreenType == typeof (KeyPatternVersaPhoneScreen)) ||
                    (currentScreenType == typeof (KeyPatternZTDScreen)) ||
                    (currentScreenType == typeof (KeyPatternVeldenexScreen)) ||
                    (currentScreenType == typeof (KeyPattern6KTDScreen)) ||
                    (currentScreenType == typeof (KeyPattern12KTScreen)) ||
                    (currentScreenType == typeof (KeyPattern18KTScreen)) ||
                    (currentScreenType == typeof (KeyPatternSoftPhoneScreen)) ||
                    (currentScreenType == typeof (KeyPatternTempoKTScreen)))
                {
                    ret = currentScreenType;
                }
                else
                {
                    // is this an ECS system?
                    ret = _database.IsECS()
                              // yes
                              ? (_database.Metadata.Version.Major >= 2820
                              // SW 2820
                                     ? typeof (KeyPatternTempoKTScreen)
                                     // SW not 2820
                                     : typeof (KeyPattern18KTScreen))
                              // non-ECS system
                              : typeof (KeyPatternKT3Screen);
                    setButtonsPushedProperty(false);
                    // is this an ECS system?
                    if (_database.IsECS())
                    {
                        if (_database.Metadata.Version.Major >= 2820)
                        {
                            viewTempoKTButton.Pushed = true;
                        }
                        else
                        {
                            viewKT18Button.Pushed = true;
                        }
                    }
                        // non-ECS system
                    else
                    {
                        viewKt3Button.Pushed = true;
                    }
                }
            }
                // for KT-3 or KT-18 or Tempo-KT - fix toolbar button highlight as needed
            else if (ret == typeof (KeyPatternKT3Screen))
            {
                setButtonsPushedProperty(false);
                viewKt3Button.Pushed = true;
            }
            else if (ret == typeof (KeyPattern18KTScreen))
            {
                setButtonsPushedProperty(false);
                viewKT18Button.Pushed = true;
            }
            else if (ret == typeof (KeyPatternTempoKTScreen))
            {
                setButtonsPushedProperty(false);
                viewTempoKTButton.Pushed = true;
            }
            return ret;
        }

        /// <summary>
        /// Stores pType to eType in e and the reverse in p. Hashtable.Add throws on a repeated key,
        /// so each type may appear only once in each table.
        /// </summary>
        private static void map14To15Screen(Hashtable p, Hashtable e, Type pType, Type eType)
        {
            e.Add(pType, eType);
            p.Add(eType, pType);
        }

        /// <summary>
        /// Called with (_class14Screens, _class15Screens), so the second table ends up mapping
        /// class-14 types to class-15 types and the first holds the reverse.
        /// </summary>
        private static void mapClassScreens(Hashtable p, Hashtable e)
        {
            map14To15Screen(p, e, typeof (KeyPatternKT3Screen), typeof (KeyPatternKT3_15Screen));
            map14To15Screen(p, e, typeof (KeyPatternKT2Screen), typeof (KeyPatternKT2_15Screen));
            map14To15Screen(p, e, typeof (KeyPatternKT1Screen), typeof (KeyPatternKT1_15Screen));
            map14To15Screen(p, e, typeof (KeyPattern12KTScreen), typeof (KeyPattern12KT_15Screen));
            map14To15Screen(p, e, typeof (KeyPattern18KTScreen), typeof (KeyPattern18KT_15Screen));
            map14To15Screen(p, e, typeof (KeyPatternSoftPhoneScreen), typeof (KeyPatternSoftPhone_15Screen));
            map14To15Screen(p, e, typeof (KeyPatternTempoKTScreen), typeof (KeyPatternTempoKT_15Screen));
        }

        /// <summary>
        /// Applies one pushed state to every toolbar button. Callers pass false and then push a
        /// single button.
        /// </summary>
        private void setButtonsPushedProperty(bool property)
        {
            foreach (ToolBarButton btn in toolbar.Buttons)
            {
                btn.Pushed = property;
            }
        }

        #endregion

        #endregion

        #region Default & Related Pattern Handling
        /// <summary>
        /// Asks the current template for its default style names. Null hides the combo, its button
        /// and its label. Otherwise the combo is filled and set to the first name, which requires
        /// the array to hold at least one entry.
        /// </summary>
        private void setDefaultPatterns()
        {
            cmbPatternDefault.Items.Clear();
            String[] defaultKeyPatternNames = template.GetDefaultKeyPatternNames(_database);
            if (defaultKeyPatternNames != null)
            {
                cmbPatternDefault.Visible = true;
                btnDefault.Visible = true;
                lblDefault.Visible = true;

                foreach (String pn in defaultKeyPatternNames)
                {
                    cmbPatternDefault.Items.Add(pn);
                }
                // Setting the text runs cmbPatternDefault_TextChanged, which completes and selects
                // it.
                cmbPatternDefault.Text = defaultKeyPatternNames[0];
            }
            else
            {
                cmbPatternDefault.Visible = false;
                btnDefault.Visible = false;
                lblDefault.Visible = false;
            }
        }

        /// <summary>
        /// Completes typed text to the first item that begins with it and selects the untyped
        /// remainder. For example, typing "Ba" with an item "Basic" shows "Basic" with "sic"
        /// selected. Text that matches nothing is replaced by the first item, fully selected, so
        /// the combo only ever shows one of its items.
        /// </summary>
        private void cmbPatternDefault_TextChanged(object sender, EventArgs e)
        {
            var cmb = sender as ComboBox;
            String txt = cmb.Text;
            int i = cmb.FindString(txt);
            if (i >= 0)
            {
                cmb.Text = (string) cmb.Items[i];
                cmb.Select(txt.Length, cmb.Text.Length);
            }
            else
            {
                cmb.Text = (string) cmb.Items[0];
                cmb.Select(0, cmb.Text.Length);
            }
        }

        /// <summary>
        /// Writes the chosen default style into the displayed pattern. Class-15 and class-16
        /// numbers become element indexes by subtracting KeyTemplates, so 60 with KeyTemplates = 50
        /// is stored as pattern 10 of _clazz. The screen is then rebound to show the result. An
        /// empty pattern box returns before anything is written.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                setTemplateLabels();
                string defPattern = cmbPatternDefault.Text;
                Hashtable keys = template.GetDefaultKeyPattern(defPattern);
                Capacity cp = _database.Metadata.Capacity;
                if (patternBox.Text.Length == 0)
                {
                    return;
                }
                int keyPatternNumber = Int32.Parse(patternBox.Text);
                if (keyPatternNumber > cp.KeyTemplates)
                {
                    keyPatternNumber -= cp.KeyTemplates;
                }
                _database.DefaultPattern(_clazz, keyPatternNumber, keys);
                RefreshBinding(_database);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        #endregion

        #region Duplicate check in link label
        /// <summary>
        /// Shows at most four duplicate groups. Each key number in a group becomes a link holding
        /// its Key, and the text is cut to 150 characters. Hashtable order is not fixed, so which
        /// four groups appear can vary.
        /// </summary>
        private void setLinkLabelText()
        {
            Hashtable dupKeyTable = checkKeyDuplicates();
            linkLabel1.Links.Clear();
            if (dupKeyTable.Count == 0)
            {
                linkLabel1.Text = "No duplicate keys";
            }
            else
            {
                int cnt = 0;
                var sb = new System.Text.StringBuilder(1024);
                sb.Append("Some duplicate keys exist:");
                foreach (DictionaryEntry kvp in dupKeyTable)
                {
                    // The counter goes up before the test, so the fifth group ends the loop.
                    if ((++cnt) > 4)
                    {
                        break;
                    }
                    string keyName = kvp.Key.ToString();
                    sb.Append("\r\n   ").Append(keyName).Append(" :  keys - ");
                    foreach (DictionaryEntry item in (Hashtable) kvp.Value)
                    {
                        var k = (Key) item.Key;
                        string ke = k.E2.ToString();
                        // The link starts at the current length, before the number is appended, so
                        // it covers exactly the key number.
                        linkLabel1.Links.Add(sb.Length, ke.Length, k);
                        sb.Append(ke).Append("  ");
                    }
                }
                linkLabel1.Text = sb.ToString(0, Math.Min(sb.ToString().Length, 150));
            }
        }

        /// <summary>
        /// Returns an empty table when the number and the class disagree: above KeyTemplates in
        /// class 14, or below it in class 15 or 16. Otherwise it turns the number into a row (60
        /// with KeyTemplates = 50 becomes row 10), groups every key column of that row by label,
        /// and keeps only the groups with conflicts.
        /// </summary>
        private Hashtable checkKeyDuplicates()
        {
            var keyCheck = new Hashtable();
            Capacity cp = _database.Metadata.Capacity;
            Int32 num = Int32.Parse(patternBox.Text);
            if (num > cp.KeyTemplates && _clazz == 14)
            {
                return keyCheck;
            }
            if (num < cp.KeyTemplates && _clazz > 14)
            {
                return keyCheck;
            }
            if (num > cp.KeyTemplates)
            {
                num -= cp.KeyTemplates;
            }
            // The column count comes from the second dimension of element 1 of the current class.
            for (Int32 col = 1; col <= _database.Metadata.Classes[_clazz][1].Dimensions[1]; ++col)
            {
                addForKeyCheck(new Key(_clazz, 1, num, col), keyCheck);
            }
            return checkNumberConflict(keyCheck);
        }

        /// <summary>
        /// Adds one key to its label group. Key types with an enum code above 200 are skipped, as
        /// are the two key types tested below. The label joins the type's abbreviation and field 1,
        /// so an abbreviation "AB" with parameter "7" gives "AB 7". Keys with the same label share
        /// one inner table.
        /// </summary>
        private void addForKeyCheck(Key key, Hashtable keyCheck)
        {
            Element element = _database[key];
            EnumItemList items = ((Selectable) element.Metadata.FirstField).EnumItems;
            if (items[element[0]].Code > 200)
            {
                return;
            }

            string keyType = items[element[0]].Abbreviation + " " + element[1];
            Element ktEl = _database[new Key(15, 1)];
            var ktSel = (Selectable) ktEl.Metadata.FirstField;
            // Don't Administer, Key Not Present
            if (element[0] == ktSel.EnumItems.ToArray()[0].Name || element[0] == ktSel.EnumItems.ToArray()[3].Name)
            {
                return;
            }
            if (keyCheck.ContainsKey(keyType))
            {
                var table = (Hashtable) keyCheck[keyType];
                table.Add(key, keyType);
            }
            else
            {
                var table = new Hashtable();
                table.Add(key, keyType);
                keyCheck.Add(keyType, table);
            }
        }

        /// <summary>
        /// Keeps the label groups whose inner table holds more than one key and contains the label
        /// as a value. addForKeyCheck stores the label as every value, so a group qualifies once it
        /// has two or more keys.
        /// </summary>
        private Hashtable checkNumberConflict(Hashtable numCheck)
        {
            var conflictCheck = new Hashtable();
            IDictionaryEnumerator en = numCheck.GetEnumerator();
            while (en.MoveNext())
            {
                var numKey = (String) en.Key;
                var keyValue = (Hashtable) en.Value;
                if ((keyValue.Count > 1) && keyValue.ContainsValue(numKey))
                {
                    conflictCheck.Add(numKey, keyValue);
                }
            }
            return conflictCheck;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link data was set to a Key in setLinkLabelText. Clicking a link selects that key
            // in the template.
            var k = (Key) e.Link.LinkData;
            template.SelectElement(k);
        }
        #endregion

        #region Miscellaneous
        /// <summary>
        /// Updates the template's label controls by their Tag. Labels tagged "Name" get a fixed
        /// string, and labels tagged "Param" get the text of the first pushed toolbar button, or an
        /// empty string when none is pushed.
        /// </summary>
        private void setTemplateLabels()
        {
            if (template != null)
            {
                foreach (Control lbl in template.GetLabelControls())
                {
                    if ((String) lbl.Tag == "Name")
                    {
                        lbl.Text = "TALVOLIA";
                    }
                    else if ((String) lbl.Tag == "Param")
                    {
                        String btnName = String.Empty;
                        foreach (ToolBarButton btn in toolbar.Buttons)
                        {
                            if (btn.Pushed)
                            {
                                btnName = btn.Text;
                                break;
                            }
                        }
                        lbl.Text = btnName;
                    }
                }
            }
        }

        /// <summary>
        /// Runs when focus enters one of the navbar boxes, the default combo, the dependant list or
        /// the key list.
        /// </summary>
        private void onFocus(object sender, EventArgs e)
        {
            setTemplateLabels();
        }

        /// <summary>
        /// Asks the host to switch to the no-template master screen for the current class, passing
        /// the number parsed from the pattern box. Any class other than 14 or 15 uses the class-16
        /// screen. Nothing happens when no handler is subscribed or the pattern box is empty.
        /// </summary>
        private void btnNoTemplate_Click(object sender, EventArgs e)
        {
            if (ScreenChanged != null && patternBox.Text.Length > 0)
            {
                Int32 clazz = Int32.Parse(patternBox.Text);
                if (_clazz == 14)
                {
                    ScreenChanged(this, new NoTemplateType(typeof(NoTemplate_14MasterScreen), clazz));
                }
                else if (_clazz == 15)
                {
                    ScreenChanged(this, new NoTemplateType(typeof(NoTemplate_15MasterScreen), clazz));
                }
                else
                {
                    ScreenChanged(this, new NoTemplateType(typeof(NoTemplate_16MasterScreen), clazz));
                }
            }
        }
        #endregion
    }
}
