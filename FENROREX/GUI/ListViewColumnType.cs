/*
 * Kinds of data a list view column holds, numbered from one.
 */
namespace FENROREX.GUI {
	public enum ListViewColumnType {
		
		Text = 1, Numeric = 2, Date = 3, AutoDetect = 4
		
	}

}
