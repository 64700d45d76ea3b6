/*
 * Shows a user control that places a settings form beside two grids, one for class 17 item 15 and
 * one for class 17 item 18. The form edits one variable-key value and two boolean fields. Each
 * grid builds its rows from database metadata, one wrapper per element. Subscripts start at 1.
 */
using System;
using System.Collections;

using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2 {
	public partial class OptimizedRoutingGeneralScreen : AbstractMasterScreen {
	
		private MyFormScreen form;
		private LocalAreaCodeScreen localGrid;
		private EmergencyNumberScreen emergencyGrid;
	
		public OptimizedRoutingGeneralScreen() {
			InitializeComponent();
		}
	
		#region Disposal logic

		#region Component Designer generated code
	
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// The designer never assigns components, so it stays null and only the base disposal
			// runs.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion
		#endregion
		#region Sub-classes

		#region MyFormScreen
		private sealed class MyFormScreen : AbstractFormScreen {

			public MyFormScreen() : base(MyEditors) {}

			#region Editors

			private static IEditor[] MyEditors {
				get {
					return new IEditor[] {
						new VariableKeyEditor(new Key(7, 3, 1), new VariableKeyEditor.Generator(Editor0703Key)),
						new SpecificEditor(new Key(2, 17), 1, new BoolFieldBox()),
						new SpecificEditor(new Key(17, 16), 1, new BoolFieldBox()),
					};
				}
			}

			#region Global Optimized Routing Editor
			/// <summary>
			/// Picks the key's third part at run time: 255 if metadata entry (1, 9) exists,
			/// otherwise 1 for a major version of 2 or lower, otherwise 63. For example, version
			/// 2.x without (1, 9) yields Key(7, 3, 1).
			/// </summary>
			private static void Editor0703Key(Database database, out Key key,
				out FieldMetadata metadata) {

				int subscripts = database.Metadata[1][9]
					!= null ? 255 : database.Metadata.Version.Major <= 2 ? 1 : 63;
				key = new Key(7, 3, subscripts);
				// The field metadata is looked up by the resolved key, so that key must exist in
				// this database's metadata.
				metadata = database.Metadata[key].FirstField;
			}
			#endregion
			#endregion
		}
		#endregion

		#region EmergencyNumberScreen (AbstractGridScreen)
		private sealed class EmergencyNumberScreen : AbstractGridScreen {

			public EmergencyNumberScreen() {
				DataGridTextBoxColumn rowHeaderStyle = new DataGridTextBoxColumn();
				
				rowHeaderStyle.HeaderText = "#";
				rowHeaderStyle.MappingName = "E1";
				rowHeaderStyle.ReadOnly = true;
				rowHeaderStyle.Width = 35;

				RowHeaderStyle = rowHeaderStyle;
				
				Binders.Add(new ColumnBindingDescriptor(
					new ItemNumber(17, 18), 
					"FirstField"));
			}

			protected override IList GetDataSource(Database db) {
				// The row count is the item's first dimension, so a dimension of 0 returns an
				// empty array.
				int rows = db.Metadata.Classes[17]
					.Items[18]
					.Dimensions[0];
				ElementWrapper[] wrappers = new ElementWrapper[rows];

				for (int row = 0; row < rows; row++) {
					// Element subscripts start at 1, so three rows map to keys (17, 18, 1) through
					// (17, 18, 3).
					wrappers[row] = new ElementWrapper(db, new Key(17, 
						18, row + 1));
				}
				return wrappers;
			}

		}
		#endregion
		#region LocalAreaCodeScreen (AbstractGridScreen)
		private sealed class LocalAreaCodeScreen : AbstractGridScreen {

			public LocalAreaCodeScreen() {
				DataGridTextBoxColumn rowHeaderStyle = new DataGridTextBoxColumn();
				
				rowHeaderStyle.HeaderText = "#";
				rowHeaderStyle.MappingName = "E1";
				rowHeaderStyle.ReadOnly = true;
				rowHeaderStyle.Width = 35;

				RowHeaderStyle = rowHeaderStyle;
				
				Binders.Add(new ColumnBindingDescriptor(
					new ItemNumber(17, 
						15), 
					"FirstField").SetHeaderText("Local Area Codes"));
			}

			protected override IList GetDataSource(Database db) {
			
				int rows = db.Metadata.Classes[17]
					.Items[15]
					.Dimensions[0];
				ElementWrapper[] wrappers = new ElementWrapper[rows];

				for (int row = 0; row < rows; row++)
				{
					// Uses the same 1-based mapping as the emergency grid, here for item 15.
					wrappers[row] = new ElementWrapper(db, new Key(17, 
						15, row + 1));
				}
				return wrappers;
			}
		}
		#endregion
		#endregion
	}
}
