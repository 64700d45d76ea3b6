/*
 * Declares the state of the application's main window and builds it. The constructor first applies
 * an optional Japanese UI culture override read from configuration. It then builds the controls,
 * stores the caller's preferences, logger and file argument, and sets the window title. After the
 * remaining initialization, it shows or hides menus according to the branding manager and hands
 * the preferences to the security manager. Dispose releases the component container before the
 * base form cleans up.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Timers;
using System.Globalization;
using System.Threading;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Pelbetro.Programming;

using CrReports;

using FENROREX.Configuring;
using FENROREX.GUI;
using FENROREX.Licensing;
using FENROREX.Logging;
using FENROREX.Office;
using FENROREX.Services;

using Programmer.Branding;
using Programmer.Controls;
using Programmer.Models;
using Programmer.Security;
using Programmer.Utilities;

using FENROREX.DataExchange;
namespace Programmer.Dialogs 
{
	public sealed partial class MainForm : Form
	{
		#region Fields

		/// <summary>
		/// Set only in the constructor; the parameterless constructor passes null, so code reading
		/// this must allow for a null value.
		/// </summary>
		private readonly Preferences _preferences;
		/// <summary>
		/// Set only in the constructor and null when the form is built through the parameterless
		/// constructor.
		/// </summary>
		private readonly TraceLogger _logger;
		/// <summary>
		/// Title computed once in the constructor and kept alongside Text, so the plain title stays
		/// available after Text is changed.
		/// </summary>
		private readonly string _baseTitle;
		private MRUConnectionMenu _mruConnectionMenu;
		private MRUConnectionMenu _mruContextConnectionMenu;
		private MRUFileMenu _mruDbMenu;
		private Database _database;
		private FindDialog _findScreen;
		private bool _searchF3Find;
		private ScreenItemMap _screenItemMap;
		private IScreenMap _screenMap;
		private PelbetroConnection _connection;
		private ApplicationException[] _ftp_errors;
		private long _activityTime;
		private int _ppuCard;
		private Type _lastViewedScreenType;
		private ConnectionInformation _retryConnectionInfo;
		/// <summary>
		/// Menu, toolbar, status bar and dialog controls follow; the constructor adjusts the
		/// Visible and Enabled state of several Tools, Help, System and security menu items after
		/// InitializeComponent has run.
		/// </summary>
		private MainMenu mainMenu;
		private ToolTip tooltip;
		private MenuItem menuFile;
		private MenuItem menuFileExit;
		private Panel mainPanel;
		private Panel navPanel;
		private TreeView navbar;
		private Splitter splitter1;
		private StatusBar statusbar;
		private ToolBar toolbar;
		private EditPanel editPanel;
		private LinkLabel helpbar;
		private OpenFileDialog openDatabaseFileDialog;
		private MenuItem menuFileOpenDatabaseFile;
		private MenuItem menuItem76;
		private MenuItem menuFileNewDatabaseFile;
		private MenuItem menuFileCopyDatabaseFile;
		private MenuItem menuFilePrint;
		private MenuItem menuEditUndo;
		private MenuItem menuEditRedo;
		private MenuItem menuEditDefault;
		private MenuItem menuEditCut;
		private MenuItem menuEditCopy;
		private MenuItem menuEditPaste;
		private MenuItem menuEditFind;
		private MenuItem menuHelpDynamic;
		private MenuItem menuHelpTopics;
		private MenuItem menuHelpAbout;
		private MenuItem menuFileDash1;
		private MenuItem menuFileDash2;
		private MenuItem menuFileDash3;
		private SaveFileDialog newDatabaseFileDialog;
		private MenuItem menuEdit;
		private MenuItem menuView;
		private MenuItem menuViewFieldHelp;
		private MenuItem menuViewNotes;
		private MenuItem menuViewToolbar;
		private MenuItem menuViewStatusbar;
		private MenuItem menuViewByExtension;
		private MenuItem menuViewByStationNumber;
		private MenuItem menuViewOneScreen;
		private MenuItem menuViewTwoScreens;
		private MenuItem menuConnect;
		private MenuItem menuSystem;
		private MenuItem menuTools;
		private MenuItem menuHelp;
		private MenuItem menuEditFindNext;
		private MenuItem menuViewDash1;
		private MenuItem menuViewDash2;
		private MenuItem menuViewDash3;
		private MenuItem menuViewNavigateByCategory;
		private MenuItem menuViewNavigateByItem;
		private MenuItem menuEditDash1;
		private MenuItem menuEditDash2;
		private MenuItem menuConnectRemoteSystem;
		private StatusBarPanel fileStatusPanel;
		private StatusBarPanel connectionStatusPanel;
		private StatusBarPanel progressStatusPanel;
		private OperationProgressControl operationProgressControl;
		private MenuItem menuSystemDisconnect;
		private MenuItem menuConnectDash2;
		private MenuItem menuConnectDash3;
		private MenuItem menuConnectHistory;
		private MenuItem menuSystemAutoUpload;
		private MenuItem menuSystemDash1;
		private MenuItem menuSystemDownloadDatabase;
		private MenuItem menuSystemDownloadSelection;
		private MenuItem menuSystemDash2;
		private MenuItem menuSystemUploadDatabase;
		private MenuItem menuSystemUploadSelection;
		private MenuItem menuSystemUploadChanges;
		private MenuItem menuSystemDash3;
		private MenuItem menuSystemReset;
		private MenuItem menuSystemResetMBU;
		private MenuItem menuSystemChangeSize;
		private MenuItem menuSystemChangeDate;
		private MenuItem menuSystemChangePassword;
		private MenuItem menuSystemDash5;
		private MenuItem menuSystemDownloadErrorLog;
		private MenuItem menuSystemClearErrorLog;
		private MenuItem menuSystemDash4;
		private MenuItem menuToolsNumberCheck;
		private MenuItem menuHelpErrorLog;
		private ToolBarButton fileNewButton;
		private ToolBarButton fileOpenButton;
		private ToolBarButton filePrintButton;
		private ToolBarButton separatorButton1;
		private ToolBarButton editCutButton;
		private ToolBarButton editCopyButton;
		private ToolBarButton editPasteButton;
		private ToolBarButton editDefaultButton;
		private ToolBarButton editRefreshButton;
		private ToolBarButton separatorButton2;
		private ToolBarButton viewExtensionsButton;
		private ToolBarButton viewPortsButton;
		private ToolBarButton separatorButton3;
		private ToolBarButton viewCategoriesButton;
		private ToolBarButton viewItemsButton;
		private MenuItem menuConnectLocalSystem;
		private MenuItem menuConnectLocalSystemPlaceholder;
		private MenuItem menuViewNavigateByHistory;
		private MenuItem menuSystemInstallLicenses;
		private MenuItem menuSystemResetPPU;
		private MenuItem menuSystemResetCircuit;
		private MenuItem menuItem2;
		private MenuItem menuToolsDiagnostics;
		private MenuItem menuSystemVeldenexRegistration;
		private MenuItem menuEditCopyRange;
		private MenuItem menuViewDash4;
		private MenuItem menuViewRefresh;
		private MenuItem menuToolsReports;
		private MenuItem menuReportsStation;
		private MenuItem menuReportsTrunk;
		private MenuItem menuClassReports;
		private MenuItem menuReportsClass5;
		private MenuItem menuReportsClass7;
		private MenuItem menuReportsACDClass;
		private MenuItem menuReportsClass25;
		private MenuItem menuReportsClass19;
		private MenuItem menuReportsClass20;
		private MenuItem menuDiagnosticsLogin;
		private MenuItem menuDiagnosticsMemoryEditor;
		private MenuItem menuReportsKeyTemplates;
		private MenuItem menuReportsClass18;
		private MenuItem menuReportsClass18CallSeq;
		private MenuItem menuReportsClass36;
		private MenuItem menuReportsClass36IPNet;
		private MenuItem menuReportsClass36IPOPX;
		private MenuItem menuReportsClass35;
		private MenuItem menuHelpDash1;
		private MenuItem menuHelpDash2;
		private MenuItem menuHelpDash3;
		private MenuItem menuHelpSystemInformation;
		private ExtendedInterface.ToolbarFunction toolbarFunction;
		private ImageList imageList;
		private ToolBarButton seperatorButton4;
		private ToolBarButton editUndoButton;
		private ToolBarButton editRedoButton;
		private ToolBarButton editCopyRangeButton;
		private ToolBarButton editFindButton;
		private ToolBarButton seperatorButton5;
		private ToolBarButton seperatorButton6;
		private ToolBarButton connectButton;
		private ToolBarButton disconnectButton;
		private ToolBarButton seperatorButton7;
		private ToolBarButton downldDBButton;
		private ToolBarButton uploadDBButton;
		private ToolBarButton uploadItemButton;
		private ToolBarButton dwnldItemButton;
		private ToolBarButton seperatorButton8;
		private ContextMenu contextMenu;
		private MenuItem dash1;
		private MenuItem dash2;
		private MenuItem menuContextLocalSystem;
		private MenuItem menuContextPlaceHolder;
		private MenuItem menuToolsLicensingCreate;
		private MenuItem menuItem10;
		private MenuItem menuHelpUserGuide;
		private MenuItem menuToolsTalvoliaLicensing;
		private MenuItem menuSystemGetVersionNumbers;
		private LinkLabel editCaption;
		private MenuItem menuToolsLicensingLookup;
		private MenuItem menuToolsLicensingImport;
		private MenuItem menuToolsLicensingExport;
		private MenuItem menuEditKeyCopy;
		private MenuItem menuViewMessages;
		private MenuItem menuViewUploadDownloadSuccess;
		private MenuItem menuViewOpenDBStart;
		private MenuItem menuEditClear;
		private MenuItem menuSystemTerminateLink;
		private MenuItem menuToolsMergeRemote;
		private MenuItem menuToolsFlipStation;
		private MenuItem menuSystemFileBackup;
		private MenuItem menuReportsStationExcel;
		private MenuItem menuReportsStationWord;
		private MenuItem menuReportsTrunkExcel;
		private MenuItem menuReportsTrunkWord;
		private MenuItem menuToolsPhoneDir;
		private MenuItem mnuUploadFlashFiles;
		private MenuItem menuSystemLan2CF;
		private MenuItem menuToolsKeyLabels;
		private MenuItem menuToolsDefaultKeyNames;
		private MenuItem menuHelpChangeLog;
		private MenuItem mnuSecurityManager;
		private MenuItem mnuSecurityAccounts;
		private MenuItem menuSystemMKD;
		private MenuItem menuFileCloseDatabaseFile;
		private MenuItem menuSystemDefault;
		private MenuItem menuDownloadErrorFiles;
		private MenuItem menuItem5;
		private MenuItem mnuSecurityLogout;
		private MenuItem mnuImportExportSecData;
		private MenuItem menuToolsCountDSS_CSV;
		private MenuItem menuSecurityViewAudit;
		private MenuItem menuCommChargeData;
		private MenuItem menuSystemDelCmdExe;
		private MenuItem menuToolsCheckDefault;
		private MenuItem menuItem1;
		private MenuItem menuItem6;
		private MenuItem mnuUploadSlaveFlash;
		private System.Windows.Forms.Timer CleanupTimer;
		private MenuItem menuSystemDownloadFlash;
		private MenuItem menuSystemDownloadSlaveFlash;
		private MenuItem menuSystemErrorLogHandling;
		private MenuItem menuCommFileTransferOps;
		private MenuItem menuCommResetCommands;
		private MenuItem menuItem8;
		private MenuItem menuViewPrefAutoDiscTime;
		private MenuItem menuShowLogoutMessage;
		private MenuItem menuItem9;
		private MenuItem menuViewBackScreen;
		private MenuItem menuViewForwardScreen;
		private ToolBarButton viewBackButton;
		private ToolBarButton viewForwardButton;
		private ToolBarButton seperator9;
		private MenuItem menuPrefDispToolTip;
		private MenuItem menuCrystalReports;
		private MenuItem menuCrystalStation;
		private MenuItem menuCrystalTrunk;
		private MenuItem menuCrystalClass;
		private MenuItem menuCrystalClass5;
		private MenuItem menuCrystalClass7;
		private MenuItem menuCrystalClass25;
		private MenuItem menuCrystalClass35;
		private MenuItem menuCrystalClass36;
		private MenuItem menuCrystalClass36IPNET;
		private MenuItem menuCrystalClass36IPOPX;
		private MenuItem menuToolsUpdateVMBox;
		private MenuItem menuHelpTalvoliaWeb;
		private MenuItem mnu_CommDeleteTaskInfoFile;
		private MenuItem mnuFileDeleteOps;
		private MenuItem mnuFileDeleteSysLog1;
		private MenuItem mnuFileDeleteSysLog2;
		private MenuItem menuToolsSNMPDiag;
		private MenuItem menuToolsSOLRELORRebootDiag;
		private OpenFileDialog openErrorLogDialog;
		private MenuItem menuToolsIPConfigurator;
		private MenuItem menuCommECSTelnetPort;
		private MenuItem menuECSTelnetPortOpen;
		private MenuItem menuECSTelnetPortClose;
		/// <summary>
		/// Container disposed in Dispose, and only when disposing is true and the container was
		/// created.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// The switch uses the class's full name as its display name and an empty description, so
		/// its trace level comes from the switch of that name in the application configuration.
		/// </summary>
		private readonly TraceSwitch _tracing = new TraceSwitch(typeof(MainForm).FullName, string.Empty);
		/// <summary>
		/// The 5 is only an initial capacity; a Stack grows past it, so it does not cap how many
		/// screens the back history can hold.
		/// </summary>
		private Stack _backScreen = new Stack(5);
		/// <summary>
		/// Same initial capacity of 5 as the back stack, with no upper limit on the number of
		/// forward entries.
		/// </summary>
		private Stack _forwardScreen = new Stack(5);
		/// <summary>
		/// Starts as an empty string, but the constructor overwrites it with its argument, which is
		/// null when the parameterless constructor is used.
		/// </summary>
		private string _argFilename = string.Empty;
		/// <summary>
		/// The singleton is read here at field initialization and read again in the constructor
		/// before setPreferences is called on it.
		/// </summary>
		private SecurityManager sci = SecurityManager.Instance;
		private ArrayList errInfoList = new ArrayList();

		#endregion Fields

		#region Constructors

		/// <summary>
		/// Delegates with all three arguments null, so preferences, logger and the file argument
		/// are all absent.
		/// </summary>
		public MainForm()
			: this(null, null, null)
		{
		}

		/// <summary>
		/// p and l are stored as given, without null checks, and argFilename becomes the file
		/// argument kept in _argFilename.
		/// </summary>
		public MainForm(Preferences p, TraceLogger l, string argFilename)
		{
			//Check for culture override
			string value = ConfigurationTools.GetCollectionValue("ControlFlags", "ja-cultureinfo-override");
			// GetCollectionValue yields null when the ControlFlags collection has no such entry,
			// and the culture is then left unchanged.
			if (value != null)
			{
				// string.Equals is ordinal and case sensitive, so only the exact text "True"
				// applies the override; "true" or "TRUE" do not.
				if (value.Equals("True"))
				{
					// Only the current thread's UI culture changes, and it changes before
					// InitializeComponent, so anything built there that reads CurrentUICulture
					// sees ja-JP.
					Thread.CurrentThread.CurrentUICulture
						= CultureInfo.CreateSpecificCulture("ja-JP");
				}
			}
			
			// Writes the active UI culture name to the trace listeners, for example "ja-JP" after
			// the override; this records which culture the form was built with.
			Trace.WriteLine(CultureInfo.CurrentUICulture.Name);
			
			// Controls must exist before the title, initializeRest and the branding code below
			// touch their properties.
			InitializeComponent();

			// Stored after the controls are built; the parameterless constructor leaves this null
			// rather than the field's empty default.
			_argFilename = argFilename;		
			
			// Assigned before initializeRest and before the security manager receives it, so both
			// steps see the caller's preferences.
			this._preferences = p;
			this._logger = l;
			
			// The same string goes into the readonly base title and the window caption.
			Text = _baseTitle = this.getTitle();

			//Initialization
			this.initializeRest(null, null);

			//Branding
			BrandingManager bm = BrandingManager.GetInstance();			
			//Tools menu...
			this.menuToolsTalvoliaLicensing.Visible = bm.ShowToolsLicensingMenu;
			// The Reports submenu appears only when the branding allows it.
			this.menuToolsReports.Visible = bm.ShowToolsReportsMenu;
			// Key labels and default key names follow the same branding flag for visibility but
			// both start disabled whatever the branding says.
			this.menuToolsKeyLabels.Visible	  = bm.ShowToolsKeyLabelsDialog;
			this.menuToolsKeyLabels.Enabled   = false;
			// Same visibility flag as the key labels item, so the two items always appear or
			// disappear together.
			this.menuToolsDefaultKeyNames.Visible = bm.ShowToolsKeyLabelsDialog;
			this.menuToolsDefaultKeyNames.Enabled = false;
			// Visibility here follows the phone directory branding flag, but the IsEcsProgrammer
			// assignment further down sets this property again and decides the final value.
			this.menuToolsPhoneDir.Visible		= bm.ShowToolsCreatePhoneDir;
			//Help Menu
			this.menuHelpChangeLog.Visible = System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + "changelog.txt");
			//Help Menu (About Program)
			string tmp =  string.Format(GUIText.GetString("AboutProgram"),
				bm.ApplicationName);
			// The localized AboutProgram text is a format string that receives the branded
			// ApplicationName as its first argument, and the result becomes the About menu
			// caption.
			if (tmp != null)
				this.menuHelpAbout.Text = tmp;
			
			// This and the next five items, including the Crystal Reports menu, are shown only
			// when the branding reports an ECS programmer build.
			this.menuToolsPhoneDir.Visible				= bm.IsEcsProgrammer;
			this.menuToolsMergeRemote.Visible			= bm.IsEcsProgrammer;
			this.menuToolsFlipStation.Visible			= bm.IsEcsProgrammer;
			this.menuToolsCountDSS_CSV.Visible			= bm.IsEcsProgrammer;
			this.menuToolsCheckDefault.Visible			= bm.IsEcsProgrammer;
			this.menuCrystalReports.Visible				= bm.IsEcsProgrammer;
			// Auto upload stays hidden for every branding.
			this.menuSystemAutoUpload.Visible			= false;


			// Security manager
			sci = SecurityManager.Instance;
			// Hands the stored preferences, possibly null, to the shared security manager; this
			// must come after _preferences is assigned.
			sci.setPreferences(_preferences);
			// The security submenu is shown only when the security manager reports that security
			// is activated.
			mnuSecurityManager.Visible = sci.isSecurityActivated;
		}

		#endregion Constructors

		/// <summary>
		/// Standard dispose pattern: managed components are released only on an explicit Dispose
		/// call (disposing true), while the base form is always told to dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// Called on both paths, so the form's own resources are released even when components
			// is null.
			base.Dispose(disposing);
		}
	}

}
