using System;
using System.Security;
using System.Collections;

using FENROREX.Primitives;
using FENROREX.GUI;

using Programmer.Branding;

namespace Programmer.Utilities
{
	//---------
	// Preferences Class
	// Maintains program preferences
	//---------
	public class Preferences
	{ 
        //Preference Settings
        public WindowPlacement MainFormLocation = new WindowPlacement();
        /// <summary>
        /// Built once when the object is created from the Personal folder and the branding
        /// manufacturer name, so the manufacturer name must be available before any Preferences
        /// instance is made.
        /// </summary>
        public string FileDialogInitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + BrandingManager.GetInstance().ManufacturerName + @"\Pelbetro\Database\";
		public MRUList RecentDatabaseFiles = new MRUList();
        public bool ViewToolbar = true;
        public bool ViewStatusbar = true;
        public bool ViewFieldHelp = false;
        public bool ViewNotes = false;
        public bool ViewUploadDownloadSuccess = true;
        public bool ViewOpenDatabaseOnStartup = true;
        public bool ShowLogoutMessage = true;
        public ScreenDisplayMode ViewScreens = ScreenDisplayMode.SingleScreen;
        public StationIdMode ViewStationMode = StationIdMode.LogicalNumber;
        public MRUList RecentSearchStrings = new MRUList();
        public ConnectionHistory RemoteConnectionHistory = new ConnectionHistory();
        public NavigationMode NavigationMode = NavigationMode.Category;

        //License Items
        public bool AutoUploadChanges = true;
        public bool StopShowingLicenseAgreement = false;
        public string AccountNumber = string.Empty;
        public string LicenseImportPath = string.Empty;
        public string LicenseExportPath = string.Empty;

        //Keyless Entry Printer Items
        public MRUList RecentLabelingFiles = new MRUList();
        /// <summary>
        /// Not initialised, so this stays null until assigned and readers must handle null as well
        /// as an empty array.
        /// </summary>
        public PrinterPaperSourceOffset[] PrinterOffsets;
        public string LastSelectedKeyLabelTemplate = string.Empty;
        /// <summary>
        /// Defaults to Word, the first enum member, because no initialiser is given.
        /// </summary>
        public ViewerType LastSelectedKeyPatternViewer;
        public string LastSelectedKeyPatternPrinter = string.Empty;

        //Security Level Settings
        public bool StopImportingOldConnectionHistory = false;
        public string SecurityImportExportPath = string.Empty;
        public string SecurityLastLoginID = string.Empty;
        public string SecurityID = string.Empty;

        //Field Help Format
        public bool DisplayToolTipText = false;

        //Auto Disconnect Timeout
        public int AutoDisconnectTimeout = 30;

        //Key Pattern Number
        public int KeyPatternNumber;
	}

    //---------
	// Enum NavigationMode
	// Declares if the Navigation is done using category or item numbers
	//---------
    public enum NavigationMode
    {
        /// <summary>
        /// Category is zero and is also the field default in Preferences.
        /// </summary>
        Category,
        Item,
        /// <summary>The names the upload and download menus use.</summary>
        ByCategory = Category,
        Categories = Category,
        ByClass = Item,
        Classes = Item
    }
    //---------
	// Enum StationIdMode
	// Declares if the ID numbers are display as logical or access numbers
	//---------
    public enum StationIdMode
    {
        LogicalNumber,
        AccessNumber,
        /// <summary>The access number is the extension.</summary>
        Extension = AccessNumber
    }

    //---------
	// Enum ScreenDisplayMode
	// Declares if only one screen, two screen or four screens are displayed
	//---------
    public enum ScreenDisplayMode
    {
        /// <summary>
        /// Member order sets the numeric values, starting at zero, so any stored or numerically
        /// compared modes change if members are reordered or inserted.
        /// </summary>
        SingleScreen,
        TwoStackedScreens,
        TwoAdjacentScreens,
        FourScreens
    }

    //---------
	// Enum ViewerType
	// Specifies the type of program the pattern is printed in.
	//---------
    public enum ViewerType
    {
        Word,
        CrystalReports,
        DesiPlus
    }

    //---------
    // Interface IScreenMap
    // Interface for all Screen Maps.
    //---------
    public interface IScreenMap
    {
        ScreenTreeNode[] Categories { get; }
        /// <summary>
        /// Unlike Categories, this can be replaced by callers through the setter.
        /// </summary>
        ScreenTreeNode[] ItemNumbers { get; set; }
        ArrayList CategoryList { get; }
    }
}
