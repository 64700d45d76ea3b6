/*
 * Builds the main window's menus, toolbar, panels and status bar, and wires their event handlers.
 */
using System;
using System.Windows.Forms;
using Programmer.Controls;
using ExtendedInterface;
namespace Programmer.Dialogs {
    public sealed partial class MainForm : Form {
        /// <summary>
        /// Each toolbar button is tied to a menu item through toolbarFunction; separators and the
        /// print button are given null.
        /// </summary>
        private void InitializeComponent() {
                this.components = new System.ComponentModel.Container();
                System.ComponentModel.ComponentResourceManager resources_1 = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
                this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
                this.menuFile = new System.Windows.Forms.MenuItem();
                this.menuFileNewDatabaseFile = new System.Windows.Forms.MenuItem();
                this.menuFileOpenDatabaseFile = new System.Windows.Forms.MenuItem();
                this.menuFileCloseDatabaseFile = new System.Windows.Forms.MenuItem();
                this.menuFileCopyDatabaseFile = new System.Windows.Forms.MenuItem();
                this.menuFileDash1 = new System.Windows.Forms.MenuItem();
                this.menuFilePrint = new System.Windows.Forms.MenuItem();
                this.menuFileDash2 = new System.Windows.Forms.MenuItem();
                this.menuFileDash3 = new System.Windows.Forms.MenuItem();
                this.menuFileExit = new System.Windows.Forms.MenuItem();
                this.menuEdit = new System.Windows.Forms.MenuItem();
                this.menuEditUndo = new System.Windows.Forms.MenuItem();
                this.menuEditRedo = new System.Windows.Forms.MenuItem();
                this.menuEditDash1 = new System.Windows.Forms.MenuItem();
                this.menuEditCut = new System.Windows.Forms.MenuItem();
                this.menuEditCopy = new System.Windows.Forms.MenuItem();
                this.menuEditPaste = new System.Windows.Forms.MenuItem();
                this.menuEditDefault = new System.Windows.Forms.MenuItem();
                this.menuEditClear = new System.Windows.Forms.MenuItem();
                this.menuEditCopyRange = new System.Windows.Forms.MenuItem();
                this.menuEditKeyCopy = new System.Windows.Forms.MenuItem();
                this.menuEditDash2 = new System.Windows.Forms.MenuItem();
                this.menuEditFind = new System.Windows.Forms.MenuItem();
                this.menuEditFindNext = new System.Windows.Forms.MenuItem();
                this.menuView = new System.Windows.Forms.MenuItem();
                this.menuViewByExtension = new System.Windows.Forms.MenuItem();
                this.menuViewByStationNumber = new System.Windows.Forms.MenuItem();
                this.menuViewDash2 = new System.Windows.Forms.MenuItem();
                this.menuViewNavigateByCategory = new System.Windows.Forms.MenuItem();
                this.menuViewNavigateByItem = new System.Windows.Forms.MenuItem();
                this.menuViewNavigateByHistory = new System.Windows.Forms.MenuItem();
                this.menuViewDash3 = new System.Windows.Forms.MenuItem();
                this.menuViewBackScreen = new System.Windows.Forms.MenuItem();
                this.menuViewForwardScreen = new System.Windows.Forms.MenuItem();
                this.menuViewOneScreen = new System.Windows.Forms.MenuItem();
                this.menuViewTwoScreens = new System.Windows.Forms.MenuItem();
                this.menuViewDash1 = new System.Windows.Forms.MenuItem();
                this.menuViewFieldHelp = new System.Windows.Forms.MenuItem();
                this.menuViewNotes = new System.Windows.Forms.MenuItem();
                this.menuViewToolbar = new System.Windows.Forms.MenuItem();
                this.menuViewStatusbar = new System.Windows.Forms.MenuItem();
                this.menuViewMessages = new System.Windows.Forms.MenuItem();
                this.menuViewOpenDBStart = new System.Windows.Forms.MenuItem();
                this.menuViewUploadDownloadSuccess = new System.Windows.Forms.MenuItem();
                this.menuShowLogoutMessage = new System.Windows.Forms.MenuItem();
                this.menuPrefDispToolTip = new System.Windows.Forms.MenuItem();
                this.menuItem9 = new System.Windows.Forms.MenuItem();
                this.menuViewPrefAutoDiscTime = new System.Windows.Forms.MenuItem();
                this.menuViewDash4 = new System.Windows.Forms.MenuItem();
                this.menuViewRefresh = new System.Windows.Forms.MenuItem();
                this.menuConnect = new System.Windows.Forms.MenuItem();
                this.menuConnectLocalSystem = new System.Windows.Forms.MenuItem();
                this.menuConnectLocalSystemPlaceholder = new System.Windows.Forms.MenuItem();
                this.menuConnectRemoteSystem = new System.Windows.Forms.MenuItem();
                this.menuConnectDash2 = new System.Windows.Forms.MenuItem();
                this.menuConnectDash3 = new System.Windows.Forms.MenuItem();
                this.menuConnectHistory = new System.Windows.Forms.MenuItem();
                this.mnuSecurityManager = new System.Windows.Forms.MenuItem();
                this.mnuSecurityAccounts = new System.Windows.Forms.MenuItem();
                this.menuItem1 = new System.Windows.Forms.MenuItem();
                this.mnuImportExportSecData = new System.Windows.Forms.MenuItem();
                this.menuSecurityViewAudit = new System.Windows.Forms.MenuItem();
                this.menuItem6 = new System.Windows.Forms.MenuItem();
                this.mnuSecurityLogout = new System.Windows.Forms.MenuItem();
                this.menuSystem = new System.Windows.Forms.MenuItem();
                this.menuSystemDisconnect = new System.Windows.Forms.MenuItem();
                this.menuSystemDash1 = new System.Windows.Forms.MenuItem();
                this.menuSystemDownloadDatabase = new System.Windows.Forms.MenuItem();
                this.menuSystemDownloadSelection = new System.Windows.Forms.MenuItem();
                this.menuSystemDash2 = new System.Windows.Forms.MenuItem();
                this.menuSystemUploadDatabase = new System.Windows.Forms.MenuItem();
                this.menuSystemUploadSelection = new System.Windows.Forms.MenuItem();
                this.menuSystemUploadChanges = new System.Windows.Forms.MenuItem();
                this.menuSystemAutoUpload = new System.Windows.Forms.MenuItem();
                this.menuSystemDash3 = new System.Windows.Forms.MenuItem();
                this.menuSystemTerminateLink = new System.Windows.Forms.MenuItem();
                this.menuCommResetCommands = new System.Windows.Forms.MenuItem();
                this.menuSystemReset = new System.Windows.Forms.MenuItem();
                this.menuSystemResetMBU = new System.Windows.Forms.MenuItem();
                this.menuSystemResetPPU = new System.Windows.Forms.MenuItem();
                this.menuSystemResetCircuit = new System.Windows.Forms.MenuItem();
                this.menuSystemDash4 = new System.Windows.Forms.MenuItem();
                this.menuSystemInstallLicenses = new System.Windows.Forms.MenuItem();
                this.menuSystemVeldenexRegistration = new System.Windows.Forms.MenuItem();
                this.menuSystemGetVersionNumbers = new System.Windows.Forms.MenuItem();
                this.menuItem8 = new System.Windows.Forms.MenuItem();
                this.menuSystemDefault = new System.Windows.Forms.MenuItem();
                this.menuSystemChangeSize = new System.Windows.Forms.MenuItem();
                this.menuSystemChangeDate = new System.Windows.Forms.MenuItem();
                this.menuSystemChangePassword = new System.Windows.Forms.MenuItem();
                this.menuSystemFileBackup = new System.Windows.Forms.MenuItem();
                this.menuSystemDash5 = new System.Windows.Forms.MenuItem();
                this.menuSystemErrorLogHandling = new System.Windows.Forms.MenuItem();
                this.menuSystemDownloadErrorLog = new System.Windows.Forms.MenuItem();
                this.menuDownloadErrorFiles = new System.Windows.Forms.MenuItem();
                this.menuSystemClearErrorLog = new System.Windows.Forms.MenuItem();
                this.menuCommFileTransferOps = new System.Windows.Forms.MenuItem();
                this.mnuUploadFlashFiles = new System.Windows.Forms.MenuItem();
                this.mnuUploadSlaveFlash = new System.Windows.Forms.MenuItem();
                this.menuSystemDownloadFlash = new System.Windows.Forms.MenuItem();
                this.menuSystemDownloadSlaveFlash = new System.Windows.Forms.MenuItem();
                this.mnuFileDeleteOps = new System.Windows.Forms.MenuItem();
                this.mnu_CommDeleteTaskInfoFile = new System.Windows.Forms.MenuItem();
                this.mnuFileDeleteSysLog1 = new System.Windows.Forms.MenuItem();
                this.mnuFileDeleteSysLog2 = new System.Windows.Forms.MenuItem();
                this.menuItem5 = new System.Windows.Forms.MenuItem();
                this.menuSystemLan2CF = new System.Windows.Forms.MenuItem();
                this.menuSystemMKD = new System.Windows.Forms.MenuItem();
                this.menuCommChargeData = new System.Windows.Forms.MenuItem();
                this.menuSystemDelCmdExe = new System.Windows.Forms.MenuItem();
                this.menuCommECSTelnetPort = new System.Windows.Forms.MenuItem();
                this.menuECSTelnetPortOpen = new System.Windows.Forms.MenuItem();
                this.menuECSTelnetPortClose = new System.Windows.Forms.MenuItem();
                this.menuTools = new System.Windows.Forms.MenuItem();
                this.menuToolsKeyLabels = new System.Windows.Forms.MenuItem();
                this.menuToolsDefaultKeyNames = new System.Windows.Forms.MenuItem();
                this.menuToolsReports = new System.Windows.Forms.MenuItem();
                this.menuReportsStation = new System.Windows.Forms.MenuItem();
                this.menuReportsStationExcel = new System.Windows.Forms.MenuItem();
                this.menuReportsStationWord = new System.Windows.Forms.MenuItem();
                this.menuReportsTrunk = new System.Windows.Forms.MenuItem();
                this.menuReportsTrunkExcel = new System.Windows.Forms.MenuItem();
                this.menuReportsTrunkWord = new System.Windows.Forms.MenuItem();
                this.menuClassReports = new System.Windows.Forms.MenuItem();
                this.menuReportsClass5 = new System.Windows.Forms.MenuItem();
                this.menuReportsClass7 = new System.Windows.Forms.MenuItem();
                this.menuReportsClass25 = new System.Windows.Forms.MenuItem();
                this.menuReportsClass35 = new System.Windows.Forms.MenuItem();
                this.menuReportsClass36 = new System.Windows.Forms.MenuItem();
                this.menuReportsClass36IPNet = new System.Windows.Forms.MenuItem();
                this.menuReportsClass36IPOPX = new System.Windows.Forms.MenuItem();
                this.menuReportsACDClass = new System.Windows.Forms.MenuItem();
                this.menuReportsClass18 = new System.Windows.Forms.MenuItem();
                this.menuReportsClass18CallSeq = new System.Windows.Forms.MenuItem();
                this.menuReportsClass19 = new System.Windows.Forms.MenuItem();
                this.menuReportsClass20 = new System.Windows.Forms.MenuItem();
                this.menuReportsKeyTemplates = new System.Windows.Forms.MenuItem();
                this.menuCrystalReports = new System.Windows.Forms.MenuItem();
                this.menuCrystalStation = new System.Windows.Forms.MenuItem();
                this.menuCrystalTrunk = new System.Windows.Forms.MenuItem();
                this.menuCrystalClass = new System.Windows.Forms.MenuItem();
                this.menuCrystalClass5 = new System.Windows.Forms.MenuItem();
                this.menuCrystalClass7 = new System.Windows.Forms.MenuItem();
                this.menuCrystalClass25 = new System.Windows.Forms.MenuItem();
                this.menuCrystalClass35 = new System.Windows.Forms.MenuItem();
                this.menuCrystalClass36 = new System.Windows.Forms.MenuItem();
                this.menuCrystalClass36IPNET = new System.Windows.Forms.MenuItem();
                this.menuCrystalClass36IPOPX = new System.Windows.Forms.MenuItem();
                this.menuToolsTalvoliaLicensing = new System.Windows.Forms.MenuItem();
                this.menuToolsLicensingCreate = new System.Windows.Forms.MenuItem();
                this.menuToolsLicensingLookup = new System.Windows.Forms.MenuItem();
                this.menuToolsLicensingImport = new System.Windows.Forms.MenuItem();
                this.menuToolsLicensingExport = new System.Windows.Forms.MenuItem();
                this.menuToolsDiagnostics = new System.Windows.Forms.MenuItem();
                this.menuDiagnosticsLogin = new System.Windows.Forms.MenuItem();
                this.menuDiagnosticsMemoryEditor = new System.Windows.Forms.MenuItem();
                this.menuItem2 = new System.Windows.Forms.MenuItem();
                this.menuItem10 = new System.Windows.Forms.MenuItem();
                this.menuToolsNumberCheck = new System.Windows.Forms.MenuItem();
                this.menuToolsPhoneDir = new System.Windows.Forms.MenuItem();
                this.menuToolsFlipStation = new System.Windows.Forms.MenuItem();
                this.menuToolsMergeRemote = new System.Windows.Forms.MenuItem();
                this.menuToolsCountDSS_CSV = new System.Windows.Forms.MenuItem();
                this.menuItem76 = new System.Windows.Forms.MenuItem();
                this.menuToolsCheckDefault = new System.Windows.Forms.MenuItem();
                this.menuToolsUpdateVMBox = new System.Windows.Forms.MenuItem();
                this.menuToolsSNMPDiag = new System.Windows.Forms.MenuItem();
                this.menuToolsIPConfigurator = new System.Windows.Forms.MenuItem();
                this.menuToolsSOLRELORRebootDiag = new System.Windows.Forms.MenuItem();
                this.menuHelp = new System.Windows.Forms.MenuItem();
                this.menuHelpDynamic = new System.Windows.Forms.MenuItem();
                this.menuHelpTopics = new System.Windows.Forms.MenuItem();
                this.menuHelpUserGuide = new System.Windows.Forms.MenuItem();
                this.menuHelpDash3 = new System.Windows.Forms.MenuItem();
                this.menuHelpErrorLog = new System.Windows.Forms.MenuItem();
                this.menuHelpChangeLog = new System.Windows.Forms.MenuItem();
                this.menuHelpSystemInformation = new System.Windows.Forms.MenuItem();
                this.menuHelpDash1 = new System.Windows.Forms.MenuItem();
                this.menuHelpDash2 = new System.Windows.Forms.MenuItem();
                this.menuHelpTalvoliaWeb = new System.Windows.Forms.MenuItem();
                this.menuHelpAbout = new System.Windows.Forms.MenuItem();
                this.tooltip = new System.Windows.Forms.ToolTip(this.components);
                this.mainPanel = new System.Windows.Forms.Panel();
                this.editPanel = new Programmer.Dialogs.EditPanel();
                this.editCaption = new System.Windows.Forms.LinkLabel();
                this.helpbar = new System.Windows.Forms.LinkLabel();
                this.splitter1 = new System.Windows.Forms.Splitter();
                this.navPanel = new System.Windows.Forms.Panel();
                this.navbar = new System.Windows.Forms.TreeView();
                this.statusbar = new System.Windows.Forms.StatusBar();
                this.fileStatusPanel = new System.Windows.Forms.StatusBarPanel();
                this.connectionStatusPanel = new System.Windows.Forms.StatusBarPanel();
                this.progressStatusPanel = new System.Windows.Forms.StatusBarPanel();
                this.toolbar = new System.Windows.Forms.ToolBar();
                this.viewBackButton = new System.Windows.Forms.ToolBarButton();
                this.viewForwardButton = new System.Windows.Forms.ToolBarButton();
                this.seperator9 = new System.Windows.Forms.ToolBarButton();
                this.fileNewButton = new System.Windows.Forms.ToolBarButton();
                this.fileOpenButton = new System.Windows.Forms.ToolBarButton();
                this.filePrintButton = new System.Windows.Forms.ToolBarButton();
                this.separatorButton1 = new System.Windows.Forms.ToolBarButton();
                this.editUndoButton = new System.Windows.Forms.ToolBarButton();
                this.editRedoButton = new System.Windows.Forms.ToolBarButton();
                this.separatorButton2 = new System.Windows.Forms.ToolBarButton();
                this.editCutButton = new System.Windows.Forms.ToolBarButton();
                this.editCopyButton = new System.Windows.Forms.ToolBarButton();
                this.editPasteButton = new System.Windows.Forms.ToolBarButton();
                this.editCopyRangeButton = new System.Windows.Forms.ToolBarButton();
                this.editDefaultButton = new System.Windows.Forms.ToolBarButton();
                this.separatorButton3 = new System.Windows.Forms.ToolBarButton();
                this.editFindButton = new System.Windows.Forms.ToolBarButton();
                this.editRefreshButton = new System.Windows.Forms.ToolBarButton();
                this.seperatorButton4 = new System.Windows.Forms.ToolBarButton();
                this.viewPortsButton = new System.Windows.Forms.ToolBarButton();
                this.viewExtensionsButton = new System.Windows.Forms.ToolBarButton();
                this.seperatorButton5 = new System.Windows.Forms.ToolBarButton();
                this.viewCategoriesButton = new System.Windows.Forms.ToolBarButton();
                this.viewItemsButton = new System.Windows.Forms.ToolBarButton();
                this.seperatorButton6 = new System.Windows.Forms.ToolBarButton();
                this.connectButton = new System.Windows.Forms.ToolBarButton();
                this.contextMenu = new System.Windows.Forms.ContextMenu();
                this.menuContextLocalSystem = new System.Windows.Forms.MenuItem();
                this.menuContextPlaceHolder = new System.Windows.Forms.MenuItem();
                this.dash1 = new System.Windows.Forms.MenuItem();
                this.dash2 = new System.Windows.Forms.MenuItem();
                this.disconnectButton = new System.Windows.Forms.ToolBarButton();
                this.seperatorButton7 = new System.Windows.Forms.ToolBarButton();
                this.downldDBButton = new System.Windows.Forms.ToolBarButton();
                this.uploadDBButton = new System.Windows.Forms.ToolBarButton();
                this.seperatorButton8 = new System.Windows.Forms.ToolBarButton();
                this.dwnldItemButton = new System.Windows.Forms.ToolBarButton();
                this.uploadItemButton = new System.Windows.Forms.ToolBarButton();
                this.imageList = new System.Windows.Forms.ImageList(this.components);
                this.openDatabaseFileDialog = new System.Windows.Forms.OpenFileDialog();
                this.newDatabaseFileDialog = new System.Windows.Forms.SaveFileDialog();
                this.toolbarFunction = new ToolbarFunction();
                this.CleanupTimer = new System.Windows.Forms.Timer(this.components);
                this.operationProgressControl = new OperationProgressControl();
                this.openErrorLogDialog = new System.Windows.Forms.OpenFileDialog();
                this.mainPanel.SuspendLayout();
                this.navPanel.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.fileStatusPanel)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.connectionStatusPanel)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.progressStatusPanel)).BeginInit();
                this.SuspendLayout();
                this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                         this.menuFile,
                                                                                         this.menuEdit,
                                                                                         this.menuView,
                                                                                         this.menuConnect,
                                                                                         this.mnuSecurityManager,
                                                                                         this.menuSystem,
                                                                                         this.menuTools,
                                                                                         this.menuHelp});
                this.menuFile.Index = 0;
                this.menuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                         this.menuFileNewDatabaseFile,
                                                                                         this.menuFileOpenDatabaseFile,
                                                                                         this.menuFileCloseDatabaseFile,
                                                                                         this.menuFileCopyDatabaseFile,
                                                                                         this.menuFileDash1,
                                                                                         this.menuFilePrint,
                                                                                         this.menuFileDash2,
                                                                                         this.menuFileDash3,
                                                                                         this.menuFileExit});
                resources_1.ApplyResources(this.menuFile, "menuFile");
                this.menuFile.Popup += new System.EventHandler(this.menuFile_Click);
                this.menuFileNewDatabaseFile.Index = 0;
                resources_1.ApplyResources(this.menuFileNewDatabaseFile, "menuFileNewDatabaseFile");
                this.menuFileNewDatabaseFile.Click += new System.EventHandler(this.menuFileNewDatabaseFile_Click);
                this.menuFileOpenDatabaseFile.Index = 1;
                resources_1.ApplyResources(this.menuFileOpenDatabaseFile, "menuFileOpenDatabaseFile");
                this.menuFileOpenDatabaseFile.Click += new System.EventHandler(this.menuFileOpenDatabaseFile_Click);
                this.menuFileCloseDatabaseFile.Index = 2;
                resources_1.ApplyResources(this.menuFileCloseDatabaseFile, "menuFileCloseDatabaseFile");
                this.menuFileCloseDatabaseFile.Click += new System.EventHandler(this.menuFileCloseDatabaseFile_Click);
                resources_1.ApplyResources(this.menuFileCopyDatabaseFile, "menuFileCopyDatabaseFile");
                this.menuFileCopyDatabaseFile.Index = 3;
                this.menuFileCopyDatabaseFile.Click += new System.EventHandler(this.menuFileCopyDatabaseFile_Click);
                this.menuFileDash1.Index = 4;
                resources_1.ApplyResources(this.menuFileDash1, "menuFileDash1");
                resources_1.ApplyResources(this.menuFilePrint, "menuFilePrint");
                this.menuFilePrint.Index = 5;
                this.menuFileDash2.Index = 6;
                resources_1.ApplyResources(this.menuFileDash2, "menuFileDash2");
                this.menuFileDash3.Index = 7;
                resources_1.ApplyResources(this.menuFileDash3, "menuFileDash3");
                this.menuFileExit.Index = 8;
                resources_1.ApplyResources(this.menuFileExit, "menuFileExit");
                this.menuFileExit.Click += new System.EventHandler(this.menuFileExit_Click);
                this.menuEdit.Index = 1;
                this.menuEdit.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                         this.menuEditUndo,
                                                                                         this.menuEditRedo,
                                                                                         this.menuEditDash1,
                                                                                         this.menuEditCut,
                                                                                         this.menuEditCopy,
                                                                                         this.menuEditPaste,
                                                                                         this.menuEditDefault,
                                                                                         this.menuEditClear,
                                                                                         this.menuEditCopyRange,
                                                                                         this.menuEditKeyCopy,
                                                                                         this.menuEditDash2,
                                                                                         this.menuEditFind,
                                                                                         this.menuEditFindNext});
                resources_1.ApplyResources(this.menuEdit, "menuEdit");
                this.menuEdit.Popup += new System.EventHandler(this.menuEdit_Popup);
                this.menuEditUndo.Index = 0;
                resources_1.ApplyResources(this.menuEditUndo, "menuEditUndo");
                this.menuEditUndo.Click += new System.EventHandler(this.menuEditUndo_Click);
                this.menuEditRedo.Index = 1;
                resources_1.ApplyResources(this.menuEditRedo, "menuEditRedo");
                this.menuEditRedo.Click += new System.EventHandler(this.menuEditRedo_Click);
                this.menuEditDash1.Index = 2;
                resources_1.ApplyResources(this.menuEditDash1, "menuEditDash1");
                this.menuEditCut.Index = 3;
                resources_1.ApplyResources(this.menuEditCut, "menuEditCut");
                this.menuEditCut.Click += new System.EventHandler(this.menuEditCut_Click);
                this.menuEditCopy.Index = 4;
                resources_1.ApplyResources(this.menuEditCopy, "menuEditCopy");
                this.menuEditCopy.Click += new System.EventHandler(this.menuEditCopy_Click);
                this.menuEditPaste.Index = 5;
                resources_1.ApplyResources(this.menuEditPaste, "menuEditPaste");
                this.menuEditPaste.Click += new System.EventHandler(this.menuEditPaste_Click);
                this.menuEditDefault.Index = 6;
                resources_1.ApplyResources(this.menuEditDefault, "menuEditDefault");
                this.menuEditDefault.Click += new System.EventHandler(this.menuEditDefault_Click);
                this.menuEditClear.Index = 7;
                resources_1.ApplyResources(this.menuEditClear, "menuEditClear");
                this.menuEditClear.Click += new System.EventHandler(this.menuEditClear_Click);
                this.menuEditCopyRange.Index = 8;
                resources_1.ApplyResources(this.menuEditCopyRange, "menuEditCopyRange");
                this.menuEditCopyRange.Click += new System.EventHandler(this.menuEditCopyRange_Click);
                this.menuEditKeyCopy.Index = 9;
                resources_1.ApplyResources(this.menuEditKeyCopy, "menuEditKeyCopy");
                this.menuEditKeyCopy.Click += new System.EventHandler(this.menuEditKeyCopy_Click);
                this.menuEditDash2.Index = 10;
                resources_1.ApplyResources(this.menuEditDash2, "menuEditDash2");
                this.menuEditFind.Index = 11;
                resources_1.ApplyResources(this.menuEditFind, "menuEditFind");
                this.menuEditFind.Click += new System.EventHandler(this.menuEditFind_Click);
                this.menuEditFindNext.Index = 12;
                resources_1.ApplyResources(this.menuEditFindNext, "menuEditFindNext");
                this.menuEditFindNext.Click += new System.EventHandler(this.menuEditFindNext_Click);
                this.menuView.Index = 2;
                this.menuView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                         this.menuViewByExtension,
                                                                                         this.menuViewByStationNumber,
                                                                                         this.menuViewDash2,
                                                                                         this.menuViewNavigateByCategory,
                                                                                         this.menuViewNavigateByItem,
                                                                                         this.menuViewNavigateByHistory,
                                                                                         this.menuViewDash3,
                                                                                         this.menuViewBackScreen,
                                                                                         this.menuViewForwardScreen,
                                                                                         this.menuViewOneScreen,
                                                                                         this.menuViewTwoScreens,
                                                                                         this.menuViewDash1,
                                                                                         this.menuViewFieldHelp,
                                                                                         this.menuViewNotes,
                                                                                         this.menuViewToolbar,
                                                                                         this.menuViewStatusbar,
                                                                                         this.menuViewMessages,
                                                                                         this.menuViewDash4,
                                                                                         this.menuViewRefresh});
                resources_1.ApplyResources(this.menuView, "menuView");
                this.menuView.Popup += new System.EventHandler(this.menuView_Popup);
                resources_1.ApplyResources(this.menuViewByExtension, "menuViewByExtension");
                this.menuViewByExtension.Index = 0;
                this.menuViewByExtension.RadioCheck = true;
                this.menuViewByExtension.Click += new System.EventHandler(this.menuViewByExtension_Click);
                this.menuViewByStationNumber.Checked = true;
                resources_1.ApplyResources(this.menuViewByStationNumber, "menuViewByStationNumber");
                this.menuViewByStationNumber.Index = 1;
                this.menuViewByStationNumber.RadioCheck = true;
                this.menuViewByStationNumber.Click += new System.EventHandler(this.menuViewByStationNumber_Click);
                this.menuViewDash2.Index = 2;
                resources_1.ApplyResources(this.menuViewDash2, "menuViewDash2");
                this.menuViewNavigateByCategory.Checked = true;
                resources_1.ApplyResources(this.menuViewNavigateByCategory, "menuViewNavigateByCategory");
                this.menuViewNavigateByCategory.Index = 3;
                this.menuViewNavigateByCategory.RadioCheck = true;
                this.menuViewNavigateByCategory.Click += new System.EventHandler(this.menuViewNavigateByCategory_Click);
                resources_1.ApplyResources(this.menuViewNavigateByItem, "menuViewNavigateByItem");
                this.menuViewNavigateByItem.Index = 4;
                this.menuViewNavigateByItem.RadioCheck = true;
                this.menuViewNavigateByItem.Click += new System.EventHandler(this.menuViewNavigateByItem_Click);
                resources_1.ApplyResources(this.menuViewNavigateByHistory, "menuViewNavigateByHistory");
                this.menuViewNavigateByHistory.Index = 5;
                this.menuViewNavigateByHistory.RadioCheck = true;
                this.menuViewNavigateByHistory.Click += new System.EventHandler(this.menuViewNavigateByHistory_Click);
                this.menuViewDash3.Index = 6;
                resources_1.ApplyResources(this.menuViewDash3, "menuViewDash3");
                this.menuViewBackScreen.Index = 7;
                resources_1.ApplyResources(this.menuViewBackScreen, "menuViewBackScreen");
                this.menuViewBackScreen.Click += new System.EventHandler(this.menuViewBackScreen_Click);
                this.menuViewForwardScreen.Index = 8;
                resources_1.ApplyResources(this.menuViewForwardScreen, "menuViewForwardScreen");
                this.menuViewForwardScreen.Click += new System.EventHandler(this.menuViewForwardScreen_Click);
                this.menuViewOneScreen.Checked = true;
                resources_1.ApplyResources(this.menuViewOneScreen, "menuViewOneScreen");
                this.menuViewOneScreen.Index = 9;
                this.menuViewOneScreen.RadioCheck = true;
                resources_1.ApplyResources(this.menuViewTwoScreens, "menuViewTwoScreens");
                this.menuViewTwoScreens.Index = 10;
                this.menuViewTwoScreens.RadioCheck = true;
                this.menuViewDash1.Index = 11;
                resources_1.ApplyResources(this.menuViewDash1, "menuViewDash1");
                this.menuViewFieldHelp.Index = 12;
                resources_1.ApplyResources(this.menuViewFieldHelp, "menuViewFieldHelp");
                this.menuViewFieldHelp.Click += new System.EventHandler(this.menuViewFieldHelp_Click);
                this.menuViewNotes.Index = 13;
                resources_1.ApplyResources(this.menuViewNotes, "menuViewNotes");
                this.menuViewNotes.Click += new System.EventHandler(this.menuViewNotes_Click);
                this.menuViewToolbar.Index = 14;
                resources_1.ApplyResources(this.menuViewToolbar, "menuViewToolbar");
                this.menuViewToolbar.Click += new System.EventHandler(this.menuViewToolbar_Click);
                this.menuViewStatusbar.Index = 15;
                resources_1.ApplyResources(this.menuViewStatusbar, "menuViewStatusbar");
                this.menuViewStatusbar.Click += new System.EventHandler(this.menuViewStatusbar_Click);
                this.menuViewMessages.Index = 16;
                this.menuViewMessages.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                                 this.menuViewOpenDBStart,
                                                                                                 this.menuViewUploadDownloadSuccess,
                                                                                                 this.menuShowLogoutMessage,
                                                                                                 this.menuPrefDispToolTip,
                                                                                                 this.menuItem9,
                                                                                                 this.menuViewPrefAutoDiscTime});
                resources_1.ApplyResources(this.menuViewMessages, "menuViewMessages");
                this.menuViewMessages.Popup += new System.EventHandler(this.menuViewMessages_Popup);
                this.menuViewOpenDBStart.Index = 0;
                resources_1.ApplyResources(this.menuViewOpenDBStart, "menuViewOpenDBStart");
                this.menuViewOpenDBStart.Click += new System.EventHandler(this.menuViewOpenDBStart_Click);
                this.menuViewUploadDownloadSuccess.Index = 1;
                resources_1.ApplyResources(this.menuViewUploadDownloadSuccess, "menuViewUploadDownloadSuccess");
                this.menuViewUploadDownloadSuccess.Click += new System.EventHandler(this.menuViewUploadDownloadSuccess_Click);
                this.menuShowLogoutMessage.Index = 2;
                resources_1.ApplyResources(this.menuShowLogoutMessage, "menuShowLogoutMessage");
                this.menuShowLogoutMessage.Click += new System.EventHandler(this.menuShowLogoutMessage_Click);
                this.menuPrefDispToolTip.Index = 3;
                resources_1.ApplyResources(this.menuPrefDispToolTip, "menuPrefDispToolTip");
                this.menuPrefDispToolTip.Click += new System.EventHandler(this.menuPrefDispToolTip_Click);
                this.menuItem9.Index = 4;
                resources_1.ApplyResources(this.menuItem9, "menuItem9");
                this.menuItem9.Click += new System.EventHandler(this.UseSecurityManager_Click);
                this.menuViewPrefAutoDiscTime.Index = 5;
                resources_1.ApplyResources(this.menuViewPrefAutoDiscTime, "menuViewPrefAutoDiscTime");
                this.menuViewPrefAutoDiscTime.Click += new System.EventHandler(this.menuViewPrefAutoDiscTime_Click);
                this.menuViewDash4.Index = 17;
                resources_1.ApplyResources(this.menuViewDash4, "menuViewDash4");
                this.menuViewRefresh.Index = 18;
                resources_1.ApplyResources(this.menuViewRefresh, "menuViewRefresh");
                this.menuViewRefresh.Click += new System.EventHandler(this.menuEditRefresh_Click);
                this.menuConnect.Index = 3;
                this.menuConnect.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                            this.menuConnectLocalSystem,
                                                                                            this.menuConnectRemoteSystem,
                                                                                            this.menuConnectDash2,
                                                                                            this.menuConnectDash3,
                                                                                            this.menuConnectHistory});
                resources_1.ApplyResources(this.menuConnect, "menuConnect");
                this.menuConnect.Popup += new System.EventHandler(this.menuConnect_Popup);
                this.menuConnectLocalSystem.Index = 0;
                this.menuConnectLocalSystem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                                       this.menuConnectLocalSystemPlaceholder});
                resources_1.ApplyResources(this.menuConnectLocalSystem, "menuConnectLocalSystem");
                this.menuConnectLocalSystem.Popup += new System.EventHandler(this.menuConnectLocalSystem_Popup);
                this.menuConnectLocalSystemPlaceholder.Index = 0;
                resources_1.ApplyResources(this.menuConnectLocalSystemPlaceholder, "menuConnectLocalSystemPlaceholder");
                this.menuConnectRemoteSystem.Index = 1;
                resources_1.ApplyResources(this.menuConnectRemoteSystem, "menuConnectRemoteSystem");
                this.menuConnectRemoteSystem.Click += new System.EventHandler(this.menuConnectRemoteSystem_Click);
                this.menuConnectDash2.Index = 2;
                resources_1.ApplyResources(this.menuConnectDash2, "menuConnectDash2");
                this.menuConnectDash3.Index = 3;
                resources_1.ApplyResources(this.menuConnectDash3, "menuConnectDash3");
                this.menuConnectHistory.Index = 4;
                resources_1.ApplyResources(this.menuConnectHistory, "menuConnectHistory");
                this.menuConnectHistory.Click += new System.EventHandler(this.menuConnectHistory_Click);
                this.mnuSecurityManager.Index = 4;
                this.mnuSecurityManager.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                                   this.mnuSecurityAccounts,
                                                                                                   this.menuItem1,
                                                                                                   this.mnuImportExportSecData,
                                                                                                   this.menuSecurityViewAudit,
                                                                                                   this.menuItem6,
                                                                                                   this.mnuSecurityLogout});
                resources_1.ApplyResources(this.mnuSecurityManager, "mnuSecurityManager");
                this.mnuSecurityManager.Popup += new System.EventHandler(this.mnuSecurityManager_Popup);
                this.mnuSecurityManager.Click += new System.EventHandler(this.mnuSecurityManager_Click);
                resources_1.ApplyResources(this.mnuSecurityAccounts, "mnuSecurityAccounts");
                this.mnuSecurityAccounts.Index = 0;
                this.mnuSecurityAccounts.Click += new System.EventHandler(this.mnuSecurityAccounts_Click);
                this.menuItem1.Index = 1;
                resources_1.ApplyResources(this.menuItem1, "menuItem1");
                this.mnuImportExportSecData.Index = 2;
                resources_1.ApplyResources(this.mnuImportExportSecData, "mnuImportExportSecData");
                this.mnuImportExportSecData.Click += new System.EventHandler(this.mnuImportExportSecData_Click);
                this.menuSecurityViewAudit.Index = 3;
                resources_1.ApplyResources(this.menuSecurityViewAudit, "menuSecurityViewAudit");
                this.menuSecurityViewAudit.Click += new System.EventHandler(this.menuSecurityViewAudit_Click);
                this.menuItem6.Index = 4;
                resources_1.ApplyResources(this.menuItem6, "menuItem6");
                resources_1.ApplyResources(this.mnuSecurityLogout, "mnuSecurityLogout");
                this.mnuSecurityLogout.Index = 5;
                this.mnuSecurityLogout.Click += new System.EventHandler(this.mnuSecurityLogout_Click);
                this.menuSystem.Index = 5;
                this.menuSystem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                            this.menuSystemDisconnect,
                                                                                            this.menuSystemDash1,
                                                                                            this.menuSystemDownloadDatabase,
                                                                                            this.menuSystemDownloadSelection,
                                                                                            this.menuSystemDash2,
                                                                                            this.menuSystemUploadDatabase,
                                                                                            this.menuSystemUploadSelection,
                                                                                            this.menuSystemUploadChanges,
                                                                                            this.menuSystemAutoUpload,
                                                                                            this.menuSystemDash3,
                                                                                            this.menuSystemTerminateLink,
                                                                                            this.menuCommResetCommands,
                                                                                            this.menuSystemDash4,
                                                                                            this.menuSystemInstallLicenses,
                                                                                            this.menuSystemVeldenexRegistration,
                                                                                            this.menuSystemGetVersionNumbers,
                                                                                            this.menuItem8,
                                                                                            this.menuSystemDefault,
                                                                                            this.menuSystemChangeSize,
                                                                                            this.menuSystemChangeDate,
                                                                                            this.menuSystemChangePassword,
                                                                                            this.menuSystemFileBackup,
                                                                                            this.menuSystemDash5,
                                                                                            this.menuSystemErrorLogHandling,
                                                                                            this.menuCommFileTransferOps,
                                                                                            this.mnuFileDeleteOps,
                                                                                            this.menuItem5,
                                                                                            this.menuSystemLan2CF,
                                                                                            this.menuSystemMKD,
                                                                                            this.menuCommChargeData,
                                                                                            this.menuSystemDelCmdExe,
                                                                                            this.menuCommECSTelnetPort});
                resources_1.ApplyResources(this.menuSystem, "menuSystem");
                this.menuSystem.Popup += new System.EventHandler(this.menuSystem_Popup);
                this.menuSystemDisconnect.Index = 0;
                resources_1.ApplyResources(this.menuSystemDisconnect, "menuSystemDisconnect");
                this.menuSystemDisconnect.Click += new System.EventHandler(this.menuSystemDisconnect_Click);
                this.menuSystemDash1.Index = 1;
                resources_1.ApplyResources(this.menuSystemDash1, "menuSystemDash1");
                this.menuSystemDownloadDatabase.Index = 2;
                resources_1.ApplyResources(this.menuSystemDownloadDatabase, "menuSystemDownloadDatabase");
                this.menuSystemDownloadDatabase.Click += new System.EventHandler(this.menuSystemDownloadDatabase_Click);
                this.menuSystemDownloadSelection.Index = 3;
                resources_1.ApplyResources(this.menuSystemDownloadSelection, "menuSystemDownloadSelection");
                this.menuSystemDownloadSelection.Click += new System.EventHandler(this.menuSystemDownloadSelection_Click);
                this.menuSystemDash2.Index = 4;
                resources_1.ApplyResources(this.menuSystemDash2, "menuSystemDash2");
                this.menuSystemUploadDatabase.Index = 5;
                resources_1.ApplyResources(this.menuSystemUploadDatabase, "menuSystemUploadDatabase");
                this.menuSystemUploadDatabase.Click += new System.EventHandler(this.menuSystemUploadDatabase_Click);
                this.menuSystemUploadSelection.Index = 6;
                resources_1.ApplyResources(this.menuSystemUploadSelection, "menuSystemUploadSelection");
                this.menuSystemUploadSelection.Click += new System.EventHandler(this.menuSystemUploadSelection_Click);
                this.menuSystemUploadChanges.Index = 7;
                resources_1.ApplyResources(this.menuSystemUploadChanges, "menuSystemUploadChanges");
                this.menuSystemUploadChanges.Click += new System.EventHandler(this.menuSystemUploadChanges_Click);
                this.menuSystemAutoUpload.Index = 8;
                resources_1.ApplyResources(this.menuSystemAutoUpload, "menuSystemAutoUpload");
                this.menuSystemAutoUpload.Click += new System.EventHandler(this.menuSystemAutoUpload_Click);
                this.menuSystemDash3.Index = 9;
                resources_1.ApplyResources(this.menuSystemDash3, "menuSystemDash3");
                this.menuSystemTerminateLink.Index = 10;
                resources_1.ApplyResources(this.menuSystemTerminateLink, "menuSystemTerminateLink");
                this.menuSystemTerminateLink.Click += new System.EventHandler(this.menuSystemTerminateLink_Click);
                this.menuCommResetCommands.Index = 11;
                this.menuCommResetCommands.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                                       this.menuSystemReset,
                                                                                                       this.menuSystemResetMBU,
                                                                                                       this.menuSystemResetPPU,
                                                                                                       this.menuSystemResetCircuit});
                resources_1.ApplyResources(this.menuCommResetCommands, "menuCommResetCommands");
                this.menuSystemReset.Index = 0;
                resources_1.ApplyResources(this.menuSystemReset, "menuSystemReset");
                this.menuSystemReset.Click += new System.EventHandler(this.menuSystemReset_Click);
                this.menuSystemResetMBU.Index = 1;
                resources_1.ApplyResources(this.menuSystemResetMBU, "menuSystemResetMBU");
                this.menuSystemResetMBU.Click += new System.EventHandler(this.menuSystemResetMBU_Click);
                this.menuSystemResetPPU.Index = 2;
                resources_1.ApplyResources(this.menuSystemResetPPU, "menuSystemResetPPU");
                this.menuSystemResetPPU.Click += new System.EventHandler(this.menuSystemResetPPU_Click);
                this.menuSystemResetCircuit.Index = 3;
                resources_1.ApplyResources(this.menuSystemResetCircuit, "menuSystemResetCircuit");
                this.menuSystemResetCircuit.Click += new System.EventHandler(this.menuSystemResetCircuit_Click);
                this.menuSystemDash4.Index = 12;
                resources_1.ApplyResources(this.menuSystemDash4, "menuSystemDash4");
                this.menuSystemInstallLicenses.Index = 13;
                resources_1.ApplyResources(this.menuSystemInstallLicenses, "menuSystemInstallLicenses");
                this.menuSystemInstallLicenses.Click += new System.EventHandler(this.menuSystemInstallLicenses_Click);
                this.menuSystemVeldenexRegistration.Index = 14;
                resources_1.ApplyResources(this.menuSystemVeldenexRegistration, "menuSystemVeldenexRegistration");
                this.menuSystemVeldenexRegistration.Click += new System.EventHandler(this.menuSystemVeldenexRegistration_Click);
                this.menuSystemGetVersionNumbers.Index = 15;
                resources_1.ApplyResources(this.menuSystemGetVersionNumbers, "menuSystemGetVersionNumbers");
                this.menuSystemGetVersionNumbers.Click += new System.EventHandler(this.menuSystemGetVersionNumbers_Click);
                this.menuItem8.Index = 16;
                resources_1.ApplyResources(this.menuItem8, "menuItem8");
                this.menuSystemDefault.Index = 17;
                resources_1.ApplyResources(this.menuSystemDefault, "menuSystemDefault");
                this.menuSystemDefault.Click += new System.EventHandler(this.menuSystemDefault_Click);
                this.menuSystemChangeSize.Index = 18;
                resources_1.ApplyResources(this.menuSystemChangeSize, "menuSystemChangeSize");
                this.menuSystemChangeSize.Click += new System.EventHandler(this.menuSystemChangeSize_Click);
                this.menuSystemChangeDate.Index = 19;
                resources_1.ApplyResources(this.menuSystemChangeDate, "menuSystemChangeDate");
                this.menuSystemChangeDate.Click += new System.EventHandler(this.menuSystemChangeDate_Click);
                this.menuSystemChangePassword.Index = 20;
                resources_1.ApplyResources(this.menuSystemChangePassword, "menuSystemChangePassword");
                this.menuSystemChangePassword.Click += new System.EventHandler(this.menuSystemChangePassword_Click);
                this.menuSystemFileBackup.Index = 21;
                resources_1.ApplyResources(this.menuSystemFileBackup, "menuSystemFileBackup");
                this.menuSystemFileBackup.Click += new System.EventHandler(this.menuSystemFileBackup_Click);
                this.menuSystemDash5.Index = 22;
                resources_1.ApplyResources(this.menuSystemDash5, "menuSystemDash5");
                this.menuSystemErrorLogHandling.Index = 23;
                this.menuSystemErrorLogHandling.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                                           this.menuSystemDownloadErrorLog,
                                                                                                           this.menuDownloadErrorFiles,
                                                                                                           this.menuSystemClearErrorLog});
                resources_1.ApplyResources(this.menuSystemErrorLogHandling, "menuSystemErrorLogHandling");
                this.menuSystemDownloadErrorLog.Index = 0;
                resources_1.ApplyResources(this.menuSystemDownloadErrorLog, "menuSystemDownloadErrorLog");
                this.menuSystemDownloadErrorLog.Click += new System.EventHandler(this.menuSystemDownloadErrorLog_Click);
                this.menuDownloadErrorFiles.Index = 1;
                resources_1.ApplyResources(this.menuDownloadErrorFiles, "menuDownloadErrorFiles");
                this.menuDownloadErrorFiles.Click += new System.EventHandler(this.menuDownloadErrorFiles_Click);
                this.menuSystemClearErrorLog.Index = 2;
                resources_1.ApplyResources(this.menuSystemClearErrorLog, "menuSystemClearErrorLog");
                this.menuSystemClearErrorLog.Click += new System.EventHandler(this.menuSystemClearErrorLog_Click);
                this.menuCommFileTransferOps.Index = 24;
                this.menuCommFileTransferOps.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                                        this.mnuUploadFlashFiles,
                                                                                                        this.mnuUploadSlaveFlash,
                                                                                                        this.menuSystemDownloadFlash,
                                                                                                        this.menuSystemDownloadSlaveFlash});
                resources_1.ApplyResources(this.menuCommFileTransferOps, "menuCommFileTransferOps");
                this.mnuUploadFlashFiles.Index = 0;
                resources_1.ApplyResources(this.mnuUploadFlashFiles, "mnuUploadFlashFiles");
                this.mnuUploadFlashFiles.Click += new System.EventHandler(this.mnuUploadFlashFiles_Click);
                this.mnuUploadSlaveFlash.Index = 1;
                resources_1.ApplyResources(this.mnuUploadSlaveFlash, "mnuUploadSlaveFlash");
                this.mnuUploadSlaveFlash.Click += new System.EventHandler(this.mnuUploadSlaveFlash_Click);
                this.menuSystemDownloadFlash.Index = 2;
                resources_1.ApplyResources(this.menuSystemDownloadFlash, "menuSystemDownloadFlash");
                this.menuSystemDownloadFlash.Click += new System.EventHandler(this.menuSystemDownloadFlash_Click);
                this.menuSystemDownloadSlaveFlash.Index = 3;
                resources_1.ApplyResources(this.menuSystemDownloadSlaveFlash, "menuSystemDownloadSlaveFlash");
                this.menuSystemDownloadSlaveFlash.Click += new System.EventHandler(this.menuSystemDownloadSlaveFlash_Click);
                this.mnuFileDeleteOps.Index = 25;
                this.mnuFileDeleteOps.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                                 this.mnu_CommDeleteTaskInfoFile,
                                                                                                 this.mnuFileDeleteSysLog1,
                                                                                                 this.mnuFileDeleteSysLog2});
                resources_1.ApplyResources(this.mnuFileDeleteOps, "mnuFileDeleteOps");
                this.mnu_CommDeleteTaskInfoFile.Index = 0;
                resources_1.ApplyResources(this.mnu_CommDeleteTaskInfoFile, "mnu_CommDeleteTaskInfoFile");
                this.mnu_CommDeleteTaskInfoFile.Click += new System.EventHandler(this.mnu_CommDeleteTaskInfoFile_Click);
                this.mnuFileDeleteSysLog1.Index = 1;
                resources_1.ApplyResources(this.mnuFileDeleteSysLog1, "mnuFileDeleteSysLog1");
                this.mnuFileDeleteSysLog1.Click += new System.EventHandler(this.mnuFileDeleteSysLog1_Click);
                this.mnuFileDeleteSysLog2.Index = 2;
                resources_1.ApplyResources(this.mnuFileDeleteSysLog2, "mnuFileDeleteSysLog2");
                this.mnuFileDeleteSysLog2.Click += new System.EventHandler(this.mnuFileDeleteSysLog2_Click);
                this.menuItem5.Index = 26;
                resources_1.ApplyResources(this.menuItem5, "menuItem5");
                this.menuSystemLan2CF.Index = 27;
                resources_1.ApplyResources(this.menuSystemLan2CF, "menuSystemLan2CF");
                this.menuSystemLan2CF.Click += new System.EventHandler(this.menuSystemLan2CF_Click);
                this.menuSystemMKD.Index = 28;
                resources_1.ApplyResources(this.menuSystemMKD, "menuSystemMKD");
                this.menuSystemMKD.Click += new System.EventHandler(this.menuSystemMKD_Click);
                this.menuCommChargeData.Index = 29;
                resources_1.ApplyResources(this.menuCommChargeData, "menuCommChargeData");
                this.menuCommChargeData.Click += new System.EventHandler(this.menuCommChargeData_Click);
                this.menuSystemDelCmdExe.Index = 30;
                resources_1.ApplyResources(this.menuSystemDelCmdExe, "menuSystemDelCmdExe");
                this.menuSystemDelCmdExe.Click += new System.EventHandler(this.menuSystemDelCmdExe_Click);
                this.menuCommECSTelnetPort.Index = 31;
                this.menuCommECSTelnetPort.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                                      this.menuECSTelnetPortOpen,
                                                                                                      this.menuECSTelnetPortClose});
                resources_1.ApplyResources(this.menuCommECSTelnetPort, "menuCommECSTelnetPort");
                this.menuECSTelnetPortOpen.Index = 0;
                resources_1.ApplyResources(this.menuECSTelnetPortOpen, "menuECSTelnetPortOpen");
                this.menuECSTelnetPortOpen.Click += new System.EventHandler(this.menuECSTelnetPortOpen_Click);
                this.menuECSTelnetPortClose.Index = 1;
                resources_1.ApplyResources(this.menuECSTelnetPortClose, "menuECSTelnetPortClose");
                this.menuECSTelnetPortClose.Click += new System.EventHandler(this.menuECSTelnetPortClose_Click);
                this.menuTools.Index = 6;
                this.menuTools.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                          this.menuToolsKeyLabels,
                                                                                          this.menuToolsDefaultKeyNames,
                                                                                          this.menuToolsReports,
                                                                                          this.menuCrystalReports,
                                                                                          this.menuToolsTalvoliaLicensing,
                                                                                          this.menuToolsDiagnostics,
                                                                                          this.menuItem10,
                                                                                          this.menuToolsNumberCheck,
                                                                                          this.menuToolsPhoneDir,
                                                                                          this.menuToolsFlipStation,
                                                                                          this.menuToolsMergeRemote,
                                                                                          this.menuToolsCountDSS_CSV,
                                                                                          this.menuItem76,
                                                                                          this.menuToolsCheckDefault,
                                                                                          this.menuToolsUpdateVMBox,
                                                                                          this.menuToolsSNMPDiag,
                                                                                          this.menuToolsIPConfigurator,
                                                                                          this.menuToolsSOLRELORRebootDiag});
                resources_1.ApplyResources(this.menuTools, "menuTools");
                this.menuTools.Popup += new System.EventHandler(this.menuTools_Popup);
                this.menuToolsKeyLabels.Index = 0;
                resources_1.ApplyResources(this.menuToolsKeyLabels, "menuToolsKeyLabels");
                this.menuToolsKeyLabels.Click += new System.EventHandler(this.menuToolsKeyLabels_Click);
                this.menuToolsDefaultKeyNames.Index = 1;
                resources_1.ApplyResources(this.menuToolsDefaultKeyNames, "menuToolsDefaultKeyNames");
                this.menuToolsDefaultKeyNames.Click += new System.EventHandler(this.menuToolsDefaultKeyNames_Click);
                this.menuToolsReports.Index = 2;
                this.menuToolsReports.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                                 this.menuReportsStation,
                                                                                                 this.menuReportsTrunk,
                                                                                                 this.menuClassReports,
                                                                                                 this.menuReportsACDClass,
                                                                                                 this.menuReportsKeyTemplates});
                resources_1.ApplyResources(this.menuToolsReports, "menuToolsReports");
                this.menuReportsStation.Index = 0;
                this.menuReportsStation.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                                   this.menuReportsStationExcel,
                                                                                                   this.menuReportsStationWord});
                resources_1.ApplyResources(this.menuReportsStation, "menuReportsStation");
                this.menuReportsStationExcel.Index = 0;
                resources_1.ApplyResources(this.menuReportsStationExcel, "menuReportsStationExcel");
                this.menuReportsStationExcel.Click += new System.EventHandler(this.menuReportsStationExcel_Click);
                this.menuReportsStationWord.Index = 1;
                resources_1.ApplyResources(this.menuReportsStationWord, "menuReportsStationWord");
                this.menuReportsStationWord.Click += new System.EventHandler(this.menuReportsStationWord_Click);
                this.menuReportsTrunk.Index = 1;
                this.menuReportsTrunk.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                                 this.menuReportsTrunkExcel,
                                                                                                 this.menuReportsTrunkWord});
                resources_1.ApplyResources(this.menuReportsTrunk, "menuReportsTrunk");
                this.menuReportsTrunkExcel.Index = 0;
                resources_1.ApplyResources(this.menuReportsTrunkExcel, "menuReportsTrunkExcel");
                this.menuReportsTrunkExcel.Click += new System.EventHandler(this.menuReportsTrunkExcel_Click);
                this.menuReportsTrunkWord.Index = 1;
                resources_1.ApplyResources(this.menuReportsTrunkWord, "menuReportsTrunkWord");
                this.menuReportsTrunkWord.Click += new System.EventHandler(this.menuReportsTrunkWord_Click);
                this.menuClassReports.Index = 2;
                this.menuClassReports.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                                 this.menuReportsClass5,
                                                                                                 this.menuReportsClass7,
                                                                                                 this.menuReportsClass25,
                                                                                                 this.menuReportsClass35,
                                                                                                 this.menuReportsClass36});
                resources_1.ApplyResources(this.menuClassReports, "menuClassReports");
                this.menuReportsClass5.Index = 0;
                resources_1.ApplyResources(this.menuReportsClass5, "menuReportsClass5");
                this.menuReportsClass5.Click += new System.EventHandler(this.menuReportsClass5_Click);
                this.menuReportsClass7.Index = 1;
                resources_1.ApplyResources(this.menuReportsClass7, "menuReportsClass7");
                this.menuReportsClass7.Click += new System.EventHandler(this.menuReportsClass7_Click);
                this.menuReportsClass25.Index = 2;
                resources_1.ApplyResources(this.menuReportsClass25, "menuReportsClass25");
                this.menuReportsClass25.Click += new System.EventHandler(this.menuReportsClass25_Click);
                this.menuReportsClass35.Index = 3;
                resources_1.ApplyResources(this.menuReportsClass35, "menuReportsClass35");
                this.menuReportsClass35.Click += new System.EventHandler(this.menuReportsClass35_Click);
                this.menuReportsClass36.Index = 4;
                this.menuReportsClass36.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                                   this.menuReportsClass36IPNet,
                                                                                                   this.menuReportsClass36IPOPX});
                resources_1.ApplyResources(this.menuReportsClass36, "menuReportsClass36");
                this.menuReportsClass36IPNet.Index = 0;
                resources_1.ApplyResources(this.menuReportsClass36IPNet, "menuReportsClass36IPNet");
                this.menuReportsClass36IPNet.Click += new System.EventHandler(this.menuReportsClass36IPNet_Click);
                this.menuReportsClass36IPOPX.Index = 1;
                resources_1.ApplyResources(this.menuReportsClass36IPOPX, "menuReportsClass36IPOPX");
                this.menuReportsClass36IPOPX.Click += new System.EventHandler(this.menuReportsClass36IPOPX_Click);
                this.menuReportsACDClass.Index = 3;
                this.menuReportsACDClass.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                                    this.menuReportsClass18,
                                                                                                    this.menuReportsClass19,
                                                                                                    this.menuReportsClass20});
                resources_1.ApplyResources(this.menuReportsACDClass, "menuReportsACDClass");
                this.menuReportsClass18.Index = 0;
                this.menuReportsClass18.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                                   this.menuReportsClass18CallSeq});
                resources_1.ApplyResources(this.menuReportsClass18, "menuReportsClass18");
                this.menuReportsClass18CallSeq.Index = 0;
                resources_1.ApplyResources(this.menuReportsClass18CallSeq, "menuReportsClass18CallSeq");
                this.menuReportsClass18CallSeq.Click += new System.EventHandler(this.menuReportsClass18CallSeq_Click);
                this.menuReportsClass19.Index = 1;
                resources_1.ApplyResources(this.menuReportsClass19, "menuReportsClass19");
                this.menuReportsClass19.Click += new System.EventHandler(this.menuReportsClass19_Click);
                this.menuReportsClass20.Index = 2;
                resources_1.ApplyResources(this.menuReportsClass20, "menuReportsClass20");
                this.menuReportsClass20.Click += new System.EventHandler(this.menuReportsClass20_Click);
                this.menuReportsKeyTemplates.Index = 4;
                resources_1.ApplyResources(this.menuReportsKeyTemplates, "menuReportsKeyTemplates");
                this.menuReportsKeyTemplates.Click += new System.EventHandler(this.menuReportsKeyTemplates_Click);
                this.menuCrystalReports.Index = 3;
                this.menuCrystalReports.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                                   this.menuCrystalStation,
                                                                                                   this.menuCrystalTrunk,
                                                                                                   this.menuCrystalClass});
                resources_1.ApplyResources(this.menuCrystalReports, "menuCrystalReports");
                this.menuCrystalStation.Index = 0;
                resources_1.ApplyResources(this.menuCrystalStation, "menuCrystalStation");
                this.menuCrystalStation.Click += new System.EventHandler(this.menuCrystalStation_Click);
                this.menuCrystalTrunk.Index = 1;
                resources_1.ApplyResources(this.menuCrystalTrunk, "menuCrystalTrunk");
                this.menuCrystalTrunk.Click += new System.EventHandler(this.menuCrystalTrunk_Click);
                this.menuCrystalClass.Index = 2;
                this.menuCrystalClass.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                                 this.menuCrystalClass5,
                                                                                                 this.menuCrystalClass7,
                                                                                                 this.menuCrystalClass25,
                                                                                                 this.menuCrystalClass35,
                                                                                                 this.menuCrystalClass36});
                resources_1.ApplyResources(this.menuCrystalClass, "menuCrystalClass");
                this.menuCrystalClass5.Index = 0;
                resources_1.ApplyResources(this.menuCrystalClass5, "menuCrystalClass5");
                this.menuCrystalClass5.Click += new System.EventHandler(this.menuCrystalClass5_Click);
                this.menuCrystalClass7.Index = 1;
                resources_1.ApplyResources(this.menuCrystalClass7, "menuCrystalClass7");
                this.menuCrystalClass7.Click += new System.EventHandler(this.menuCrystalClass7_Click);
                this.menuCrystalClass25.Index = 2;
                resources_1.ApplyResources(this.menuCrystalClass25, "menuCrystalClass25");
                this.menuCrystalClass25.Click += new System.EventHandler(this.menuCrystalClass25_Click);
                this.menuCrystalClass35.Index = 3;
                resources_1.ApplyResources(this.menuCrystalClass35, "menuCrystalClass35");
                this.menuCrystalClass35.Click += new System.EventHandler(this.menuCrystalClass35_Click);
                this.menuCrystalClass36.Index = 4;
                this.menuCrystalClass36.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                                   this.menuCrystalClass36IPNET,
                                                                                                   this.menuCrystalClass36IPOPX});
                resources_1.ApplyResources(this.menuCrystalClass36, "menuCrystalClass36");
                this.menuCrystalClass36IPNET.Index = 0;
                resources_1.ApplyResources(this.menuCrystalClass36IPNET, "menuCrystalClass36IPNET");
                this.menuCrystalClass36IPNET.Click += new System.EventHandler(this.menuCrystalClass36IPNET_Click);
                this.menuCrystalClass36IPOPX.Index = 1;
                resources_1.ApplyResources(this.menuCrystalClass36IPOPX, "menuCrystalClass36IPOPX");
                this.menuCrystalClass36IPOPX.Click += new System.EventHandler(this.menuCrystalClass36IPOPX_Click);
                this.menuToolsTalvoliaLicensing.Index = 4;
                this.menuToolsTalvoliaLicensing.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                                         this.menuToolsLicensingCreate,
                                                                                                         this.menuToolsLicensingLookup,
                                                                                                         this.menuToolsLicensingImport,
                                                                                                         this.menuToolsLicensingExport});
                resources_1.ApplyResources(this.menuToolsTalvoliaLicensing, "menuToolsTalvoliaLicensing");
                this.menuToolsLicensingCreate.Index = 0;
                resources_1.ApplyResources(this.menuToolsLicensingCreate, "menuToolsLicensingCreate");
                this.menuToolsLicensingCreate.Click += new System.EventHandler(this.menuToolsLicensingCreate_Click);
                this.menuToolsLicensingLookup.Index = 1;
                resources_1.ApplyResources(this.menuToolsLicensingLookup, "menuToolsLicensingLookup");
                this.menuToolsLicensingLookup.Click += new System.EventHandler(this.menuToolsLicensingLookup_Click);
                this.menuToolsLicensingImport.Index = 2;
                resources_1.ApplyResources(this.menuToolsLicensingImport, "menuToolsLicensingImport");
                this.menuToolsLicensingImport.Click += new System.EventHandler(this.menuToolsLicensingImport_Click);
                this.menuToolsLicensingExport.Index = 3;
                resources_1.ApplyResources(this.menuToolsLicensingExport, "menuToolsLicensingExport");
                this.menuToolsLicensingExport.Click += new System.EventHandler(this.menuToolsLicensingExport_Click);
                this.menuToolsDiagnostics.Index = 5;
                this.menuToolsDiagnostics.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                                     this.menuDiagnosticsLogin,
                                                                                                     this.menuDiagnosticsMemoryEditor,
                                                                                                     this.menuItem2});
                resources_1.ApplyResources(this.menuToolsDiagnostics, "menuToolsDiagnostics");
                this.menuDiagnosticsLogin.Index = 0;
                resources_1.ApplyResources(this.menuDiagnosticsLogin, "menuDiagnosticsLogin");
                this.menuDiagnosticsLogin.Click += new System.EventHandler(this.menuToolsDiagnosticsLogin_Click);
                this.menuDiagnosticsMemoryEditor.Index = 1;
                resources_1.ApplyResources(this.menuDiagnosticsMemoryEditor, "menuDiagnosticsMemoryEditor");
                this.menuDiagnosticsMemoryEditor.Click += new System.EventHandler(this.menuDiagnosticsMemoryEditor_Click);
                resources_1.ApplyResources(this.menuItem2, "menuItem2");
                this.menuItem2.Index = 2;
                this.menuItem10.Index = 6;
                resources_1.ApplyResources(this.menuItem10, "menuItem10");
                this.menuToolsNumberCheck.Index = 7;
                resources_1.ApplyResources(this.menuToolsNumberCheck, "menuToolsNumberCheck");
                this.menuToolsNumberCheck.Click += new System.EventHandler(this.menuToolsNumberCheck_Click);
                this.menuToolsPhoneDir.Index = 8;
                resources_1.ApplyResources(this.menuToolsPhoneDir, "menuToolsPhoneDir");
                this.menuToolsPhoneDir.Click += new System.EventHandler(this.menuToolsPhoneDir_Click);
                this.menuToolsFlipStation.Index = 9;
                resources_1.ApplyResources(this.menuToolsFlipStation, "menuToolsFlipStation");
                this.menuToolsFlipStation.Click += new System.EventHandler(this.menuToolsFlipStation_Click);
                this.menuToolsMergeRemote.Index = 10;
                resources_1.ApplyResources(this.menuToolsMergeRemote, "menuToolsMergeRemote");
                this.menuToolsMergeRemote.Click += new System.EventHandler(this.menuToolsMergeRemote_Click);
                this.menuToolsCountDSS_CSV.Index = 11;
                resources_1.ApplyResources(this.menuToolsCountDSS_CSV, "menuToolsCountDSS_CSV");
                this.menuToolsCountDSS_CSV.Click += new System.EventHandler(this.menuToolsCountDSS_CSV_Click);
                resources_1.ApplyResources(this.menuItem76, "menuItem76");
                this.menuItem76.Index = 12;
                this.menuToolsCheckDefault.Index = 13;
                resources_1.ApplyResources(this.menuToolsCheckDefault, "menuToolsCheckDefault");
                this.menuToolsCheckDefault.Click += new System.EventHandler(this.menuToolsCheckDefault_Click);
                this.menuToolsUpdateVMBox.Index = 14;
                resources_1.ApplyResources(this.menuToolsUpdateVMBox, "menuToolsUpdateVMBox");
                this.menuToolsUpdateVMBox.Click += new System.EventHandler(this.menuToolsUpdateVMBox_Click);
                this.menuToolsSNMPDiag.Index = 15;
                resources_1.ApplyResources(this.menuToolsSNMPDiag, "menuToolsSNMPDiag");
                this.menuToolsSNMPDiag.Click += new System.EventHandler(this.menuToolsSNMPDiag_Click);
                this.menuToolsIPConfigurator.Index = 16;
                resources_1.ApplyResources(this.menuToolsIPConfigurator, "menuToolsIPConfigurator");
                this.menuToolsIPConfigurator.Click += new System.EventHandler(this.menuToolsIPConfigurator_Click);
                this.menuToolsSOLRELORRebootDiag.Index = 17;
                resources_1.ApplyResources(this.menuToolsSOLRELORRebootDiag, "menuToolsSOLRELORRebootDiag");
                this.menuToolsSOLRELORRebootDiag.Click += new System.EventHandler(this.menuToolsSOLRELORRebootDiag_Click);
                this.menuHelp.Index = 7;
                this.menuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                         this.menuHelpDynamic,
                                                                                         this.menuHelpTopics,
                                                                                         this.menuHelpUserGuide,
                                                                                         this.menuHelpDash3,
                                                                                         this.menuHelpErrorLog,
                                                                                         this.menuHelpChangeLog,
                                                                                         this.menuHelpSystemInformation,
                                                                                         this.menuHelpDash1,
                                                                                         this.menuHelpDash2,
                                                                                         this.menuHelpTalvoliaWeb,
                                                                                         this.menuHelpAbout});
                resources_1.ApplyResources(this.menuHelp, "menuHelp");
                this.menuHelp.Popup += new System.EventHandler(this.menuHelp_Popup);
                this.menuHelpDynamic.Index = 0;
                resources_1.ApplyResources(this.menuHelpDynamic, "menuHelpDynamic");
                this.menuHelpDynamic.Click += new System.EventHandler(this.menuHelpDynamic_Click);
                this.menuHelpTopics.Index = 1;
                resources_1.ApplyResources(this.menuHelpTopics, "menuHelpTopics");
                this.menuHelpTopics.Click += new System.EventHandler(this.menuHelpTopics_Click);
                this.menuHelpUserGuide.Index = 2;
                resources_1.ApplyResources(this.menuHelpUserGuide, "menuHelpUserGuide");
                this.menuHelpUserGuide.Click += new System.EventHandler(this.menuHelpUserGuide_Click);
                this.menuHelpDash3.Index = 3;
                resources_1.ApplyResources(this.menuHelpDash3, "menuHelpDash3");
                this.menuHelpErrorLog.Index = 4;
                resources_1.ApplyResources(this.menuHelpErrorLog, "menuHelpErrorLog");
                this.menuHelpErrorLog.Click += new System.EventHandler(this.menuHelpErrorLog_Click);
                this.menuHelpChangeLog.Index = 5;
                resources_1.ApplyResources(this.menuHelpChangeLog, "menuHelpChangeLog");
                this.menuHelpChangeLog.Click += new System.EventHandler(this.menuHelpChangeLog_Click);
                this.menuHelpSystemInformation.Index = 6;
                resources_1.ApplyResources(this.menuHelpSystemInformation, "menuHelpSystemInformation");
                this.menuHelpSystemInformation.Click += new System.EventHandler(this.menuHelpSystemInformation_Click);
                this.menuHelpDash1.Index = 7;
                resources_1.ApplyResources(this.menuHelpDash1, "menuHelpDash1");
                this.menuHelpDash2.Index = 8;
                resources_1.ApplyResources(this.menuHelpDash2, "menuHelpDash2");
                this.menuHelpTalvoliaWeb.Index = 9;
                resources_1.ApplyResources(this.menuHelpTalvoliaWeb, "menuHelpTalvoliaWeb");
                this.menuHelpTalvoliaWeb.Click += new System.EventHandler(this.menuHelpTalvoliaWeb_Click);
                this.menuHelpAbout.Index = 10;
                resources_1.ApplyResources(this.menuHelpAbout, "menuHelpAbout");
                this.menuHelpAbout.Click += new System.EventHandler(this.menuHelpAbout_Click);
                this.mainPanel.Controls.Add(this.editPanel);
                this.mainPanel.Controls.Add(this.editCaption);
                this.mainPanel.Controls.Add(this.helpbar);
                this.mainPanel.Controls.Add(this.splitter1);
                this.mainPanel.Controls.Add(this.navPanel);
                resources_1.ApplyResources(this.mainPanel, "mainPanel");
                this.mainPanel.Name = "mainPanel";
                this.mainPanel.Tag = "";
                resources_1.ApplyResources(this.editPanel, "editPanel");
                this.editPanel.Name = "editPanel";
                this.editCaption.BackColor = System.Drawing.SystemColors.ActiveCaption;
                this.editCaption.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                resources_1.ApplyResources(this.editCaption, "editCaption");
                this.editCaption.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
                this.editCaption.LinkColor = System.Drawing.SystemColors.ActiveCaptionText;
                this.editCaption.Name = "editCaption";
                this.editCaption.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.editCaption_LinkClicked);
                this.helpbar.BackColor = System.Drawing.SystemColors.Control;
                resources_1.ApplyResources(this.helpbar, "helpbar");
                this.helpbar.FlatStyle = System.Windows.Forms.FlatStyle.System;
                this.helpbar.ForeColor = System.Drawing.SystemColors.ControlText;
                this.helpbar.Name = "helpbar";
                resources_1.ApplyResources(this.splitter1, "splitter1");
                this.splitter1.Name = "splitter1";
                this.splitter1.TabStop = false;
                this.navPanel.Controls.Add(this.navbar);
                resources_1.ApplyResources(this.navPanel, "navPanel");
                this.navPanel.Name = "navPanel";
                resources_1.ApplyResources(this.navbar, "navbar");
                this.navbar.HideSelection = false;
                this.navbar.HotTracking = true;
                this.navbar.ItemHeight = 16;
                this.navbar.Name = "navbar";
                this.navbar.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.navbar_AfterSelect);
                resources_1.ApplyResources(this.statusbar, "statusbar");
                this.statusbar.Name = "statusbar";
                this.statusbar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
                                                                                             this.fileStatusPanel,
                                                                                             this.connectionStatusPanel,
                                                                                             this.progressStatusPanel});
                this.statusbar.ShowPanels = true;
                resources_1.ApplyResources(this.fileStatusPanel, "fileStatusPanel");
                resources_1.ApplyResources(this.connectionStatusPanel, "connectionStatusPanel");
                resources_1.ApplyResources(this.progressStatusPanel, "progressStatusPanel");
                this.toolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                                                                                           this.viewBackButton,
                                                                                           this.viewForwardButton,
                                                                                           this.seperator9,
                                                                                           this.fileNewButton,
                                                                                           this.fileOpenButton,
                                                                                           this.filePrintButton,
                                                                                           this.separatorButton1,
                                                                                           this.editUndoButton,
                                                                                           this.editRedoButton,
                                                                                           this.separatorButton2,
                                                                                           this.editCutButton,
                                                                                           this.editCopyButton,
                                                                                           this.editPasteButton,
                                                                                           this.editCopyRangeButton,
                                                                                           this.editDefaultButton,
                                                                                           this.separatorButton3,
                                                                                           this.editFindButton,
                                                                                           this.editRefreshButton,
                                                                                           this.seperatorButton4,
                                                                                           this.viewPortsButton,
                                                                                           this.viewExtensionsButton,
                                                                                           this.seperatorButton5,
                                                                                           this.viewCategoriesButton,
                                                                                           this.viewItemsButton,
                                                                                           this.seperatorButton6,
                                                                                           this.connectButton,
                                                                                           this.disconnectButton,
                                                                                           this.seperatorButton7,
                                                                                           this.downldDBButton,
                                                                                           this.uploadDBButton,
                                                                                           this.seperatorButton8,
                                                                                           this.dwnldItemButton,
                                                                                           this.uploadItemButton});
                resources_1.ApplyResources(this.toolbar, "toolbar");
                this.toolbar.ImageList = this.imageList;
                this.toolbar.Name = "toolbar";
                resources_1.ApplyResources(this.viewBackButton, "viewBackButton");
                this.viewBackButton.Name = "viewBackButton";
                this.toolbarFunction.SetToolbarFunction(this.viewBackButton, this.menuViewBackScreen);
                resources_1.ApplyResources(this.viewForwardButton, "viewForwardButton");
                this.viewForwardButton.Name = "viewForwardButton";
                this.toolbarFunction.SetToolbarFunction(this.viewForwardButton, this.menuViewForwardScreen);
                this.seperator9.Name = "seperator9";
                this.seperator9.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
                this.toolbarFunction.SetToolbarFunction(this.seperator9, null);
                resources_1.ApplyResources(this.fileNewButton, "fileNewButton");
                this.fileNewButton.Name = "fileNewButton";
                this.toolbarFunction.SetToolbarFunction(this.fileNewButton, this.menuFileNewDatabaseFile);
                resources_1.ApplyResources(this.fileOpenButton, "fileOpenButton");
                this.fileOpenButton.Name = "fileOpenButton";
                this.toolbarFunction.SetToolbarFunction(this.fileOpenButton, this.menuFileOpenDatabaseFile);
                this.filePrintButton.Name = "filePrintButton";
                this.toolbarFunction.SetToolbarFunction(this.filePrintButton, null);
                resources_1.ApplyResources(this.filePrintButton, "filePrintButton");
                this.separatorButton1.Name = "separatorButton1";
                this.separatorButton1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
                this.toolbarFunction.SetToolbarFunction(this.separatorButton1, null);
                resources_1.ApplyResources(this.editUndoButton, "editUndoButton");
                this.editUndoButton.Name = "editUndoButton";
                this.toolbarFunction.SetToolbarFunction(this.editUndoButton, this.menuEditUndo);
                resources_1.ApplyResources(this.editRedoButton, "editRedoButton");
                this.editRedoButton.Name = "editRedoButton";
                this.toolbarFunction.SetToolbarFunction(this.editRedoButton, this.menuEditRedo);
                this.separatorButton2.Name = "separatorButton2";
                this.separatorButton2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
                this.toolbarFunction.SetToolbarFunction(this.separatorButton2, null);
                resources_1.ApplyResources(this.editCutButton, "editCutButton");
                this.editCutButton.Name = "editCutButton";
                this.toolbarFunction.SetToolbarFunction(this.editCutButton, this.menuEditCut);
                resources_1.ApplyResources(this.editCopyButton, "editCopyButton");
                this.editCopyButton.Name = "editCopyButton";
                this.toolbarFunction.SetToolbarFunction(this.editCopyButton, this.menuEditCopy);
                resources_1.ApplyResources(this.editPasteButton, "editPasteButton");
                this.editPasteButton.Name = "editPasteButton";
                this.toolbarFunction.SetToolbarFunction(this.editPasteButton, this.menuEditPaste);
                resources_1.ApplyResources(this.editCopyRangeButton, "editCopyRangeButton");
                this.editCopyRangeButton.Name = "editCopyRangeButton";
                this.toolbarFunction.SetToolbarFunction(this.editCopyRangeButton, this.menuEditCopyRange);
                resources_1.ApplyResources(this.editDefaultButton, "editDefaultButton");
                this.editDefaultButton.Name = "editDefaultButton";
                this.toolbarFunction.SetToolbarFunction(this.editDefaultButton, this.menuEditDefault);
                this.separatorButton3.Name = "separatorButton3";
                this.separatorButton3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
                this.toolbarFunction.SetToolbarFunction(this.separatorButton3, null);
                resources_1.ApplyResources(this.editFindButton, "editFindButton");
                this.editFindButton.Name = "editFindButton";
                this.toolbarFunction.SetToolbarFunction(this.editFindButton, this.menuEditFind);
                resources_1.ApplyResources(this.editRefreshButton, "editRefreshButton");
                this.editRefreshButton.Name = "editRefreshButton";
                this.toolbarFunction.SetToolbarFunction(this.editRefreshButton, this.menuViewRefresh);
                this.seperatorButton4.Name = "seperatorButton4";
                this.seperatorButton4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
                this.toolbarFunction.SetToolbarFunction(this.seperatorButton4, null);
                resources_1.ApplyResources(this.viewPortsButton, "viewPortsButton");
                this.viewPortsButton.Name = "viewPortsButton";
                this.toolbarFunction.SetToolbarFunction(this.viewPortsButton, this.menuViewByStationNumber);
                resources_1.ApplyResources(this.viewExtensionsButton, "viewExtensionsButton");
                this.viewExtensionsButton.Name = "viewExtensionsButton";
                this.toolbarFunction.SetToolbarFunction(this.viewExtensionsButton, this.menuViewByExtension);
                this.seperatorButton5.Name = "seperatorButton5";
                this.seperatorButton5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
                this.toolbarFunction.SetToolbarFunction(this.seperatorButton5, null);
                resources_1.ApplyResources(this.viewCategoriesButton, "viewCategoriesButton");
                this.viewCategoriesButton.Name = "viewCategoriesButton";
                this.toolbarFunction.SetToolbarFunction(this.viewCategoriesButton, this.menuViewNavigateByCategory);
                resources_1.ApplyResources(this.viewItemsButton, "viewItemsButton");
                this.viewItemsButton.Name = "viewItemsButton";
                this.toolbarFunction.SetToolbarFunction(this.viewItemsButton, this.menuViewNavigateByItem);
                this.seperatorButton6.Name = "seperatorButton6";
                this.seperatorButton6.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
                this.toolbarFunction.SetToolbarFunction(this.seperatorButton6, null);
                this.connectButton.DropDownMenu = this.contextMenu;
                resources_1.ApplyResources(this.connectButton, "connectButton");
                this.connectButton.Name = "connectButton";
                this.connectButton.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
                this.toolbarFunction.SetToolbarFunction(this.connectButton, this.menuConnectRemoteSystem);
                this.contextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                            this.menuContextLocalSystem,
                                                                                            this.dash1,
                                                                                            this.dash2});
                this.menuContextLocalSystem.Index = 0;
                this.menuContextLocalSystem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                                       this.menuContextPlaceHolder});
                resources_1.ApplyResources(this.menuContextLocalSystem, "menuContextLocalSystem");
                this.menuContextLocalSystem.Select += new System.EventHandler(this.menuContextLocalSystem_Select);
                this.menuContextPlaceHolder.Index = 0;
                resources_1.ApplyResources(this.menuContextPlaceHolder, "menuContextPlaceHolder");
                this.dash1.Index = 1;
                resources_1.ApplyResources(this.dash1, "dash1");
                this.dash2.Index = 2;
                resources_1.ApplyResources(this.dash2, "dash2");
                resources_1.ApplyResources(this.disconnectButton, "disconnectButton");
                this.disconnectButton.Name = "disconnectButton";
                this.toolbarFunction.SetToolbarFunction(this.disconnectButton, this.menuSystemDisconnect);
                this.seperatorButton7.Name = "seperatorButton7";
                this.seperatorButton7.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
                this.toolbarFunction.SetToolbarFunction(this.seperatorButton7, null);
                resources_1.ApplyResources(this.downldDBButton, "downldDBButton");
                this.downldDBButton.Name = "downldDBButton";
                this.toolbarFunction.SetToolbarFunction(this.downldDBButton, this.menuSystemDownloadDatabase);
                resources_1.ApplyResources(this.uploadDBButton, "uploadDBButton");
                this.uploadDBButton.Name = "uploadDBButton";
                this.toolbarFunction.SetToolbarFunction(this.uploadDBButton, this.menuSystemUploadDatabase);
                this.seperatorButton8.Name = "seperatorButton8";
                this.seperatorButton8.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
                this.toolbarFunction.SetToolbarFunction(this.seperatorButton8, null);
                resources_1.ApplyResources(this.dwnldItemButton, "dwnldItemButton");
                this.dwnldItemButton.Name = "dwnldItemButton";
                this.toolbarFunction.SetToolbarFunction(this.dwnldItemButton, this.menuSystemDownloadSelection);
                resources_1.ApplyResources(this.uploadItemButton, "uploadItemButton");
                this.uploadItemButton.Name = "uploadItemButton";
                this.toolbarFunction.SetToolbarFunction(this.uploadItemButton, this.menuSystemUploadSelection);
                this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources_1.GetObject("imageList.ImageStream")));
                this.imageList.TransparentColor = System.Drawing.Color.Transparent;
                this.imageList.Images.SetKeyName(0, "");
                this.imageList.Images.SetKeyName(1, "");
                this.imageList.Images.SetKeyName(2, "");
                this.imageList.Images.SetKeyName(3, "");
                this.imageList.Images.SetKeyName(4, "");
                this.imageList.Images.SetKeyName(5, "");
                this.imageList.Images.SetKeyName(6, "");
                this.imageList.Images.SetKeyName(7, "");
                this.imageList.Images.SetKeyName(8, "");
                this.imageList.Images.SetKeyName(9, "");
                this.imageList.Images.SetKeyName(10, "");
                this.imageList.Images.SetKeyName(11, "");
                this.imageList.Images.SetKeyName(12, "");
                this.imageList.Images.SetKeyName(13, "");
                this.imageList.Images.SetKeyName(14, "");
                this.imageList.Images.SetKeyName(15, "");
                this.imageList.Images.SetKeyName(16, "");
                this.imageList.Images.SetKeyName(17, "");
                this.imageList.Images.SetKeyName(18, "");
                this.imageList.Images.SetKeyName(19, "");
                this.imageList.Images.SetKeyName(20, "");
                this.imageList.Images.SetKeyName(21, "");
                this.imageList.Images.SetKeyName(22, "");
                this.imageList.Images.SetKeyName(23, "");
                this.imageList.Images.SetKeyName(24, "");
                this.imageList.Images.SetKeyName(25, "PrevScreen.ico");
                this.imageList.Images.SetKeyName(26, "NextScreen.ico");
                this.openDatabaseFileDialog.DefaultExt = "sdt";
                resources_1.ApplyResources(this.openDatabaseFileDialog, "openDatabaseFileDialog");
                this.openDatabaseFileDialog.RestoreDirectory = true;
                resources_1.ApplyResources(this.newDatabaseFileDialog, "newDatabaseFileDialog");
                this.CleanupTimer.Tick += new System.EventHandler(this.CleanupEventProcessor);
                resources_1.ApplyResources(this.operationProgressControl, "operationProgressControl");
                this.operationProgressControl.ButtonText = "Abort";
                this.operationProgressControl.Name = "operationProgressControl";
                this.operationProgressControl.Percentage = 0;
                this.operationProgressControl.StatusText = "";
                this.operationProgressControl.TabStop = false;
                this.operationProgressControl.ButtonClicked += new System.EventHandler(this.operationProgressControl_ButtonClicked);
                resources_1.ApplyResources(this, "$this");
                this.Controls.Add(this.operationProgressControl);
                this.Controls.Add(this.mainPanel);
                this.Controls.Add(this.toolbar);
                this.Controls.Add(this.statusbar);
                this.Menu = this.mainMenu;
                this.Name = "MainForm";
                this.Load += new System.EventHandler(this.MainForm_Load);
                this.Closed += new System.EventHandler(this.MainForm_Closed);
                this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
                this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.MainForm_HelpRequested);
                this.mainPanel.ResumeLayout(false);
                this.navPanel.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.fileStatusPanel)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.connectionStatusPanel)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.progressStatusPanel)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();
        }
    }
}
