/*
 * Shows one grid row per base station from VeldenexBaseStationList, with the station ID as a
 * read-only row header and four columns bound to database keys.
 */
using Programmer.Controls;
using System.Collections;
using Pelbetro.Metadata;
using Pelbetro.Data;
using System.Windows.Forms;
using Programmer.Models;
using System.Collections.Generic;

namespace Programmer.Screens2
{
	/// <summary>
	/// Summary description for AttritionScreen.
	/// </summary>
	public class VeldenexBSAttritionScreen : AbstractGridScreen
	{

        public VeldenexBSAttritionScreen()
        {
            CaptionText = "Veldenex Base Station Attribution";

            // The first three columns share class 32, item 1 and differ only in the last key part;
            // the fourth binds class 32, item 2 with a two-part key.
            Binders.Add(new ColumnBindingDescriptor(new Key(32, 1, 0, 1), "MainCellGrpNo"));
            Binders.Add(new ColumnBindingDescriptor(new Key(32, 1, 0, 2), "SubCellGrpNo"));
            Binders.Add(new ColumnBindingDescriptor(new Key(32, 1, 0, 3), "CellNo"));
            Binders.Add(new ColumnBindingDescriptor(new Key(32, 2), "BSType"));

            DataGridTextBoxColumn col = new DataGridTextBoxColumn();
            col.HeaderText = "BS";
            col.MappingName = "ID";
            col.ReadOnly = true;
            col.Width = 30;
            RowHeaderStyle = col;
        }

        protected override IList GetDataSource(Pelbetro.DB.Database database)
        {
            return new VeldenexBaseStationList(database);
        }
	}
}
