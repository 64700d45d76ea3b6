/*
 * Trunk grids follow the station pattern. TrunkAbstractScreen takes its rows from
 * SettingsFactory.GetJaltetraTrunks, shows a read-only Log # header bound to TrunkID and an item 2
 * column, and each subclass appends its own columns after those. Trunk7Screen adds items 36 to 42
 * of class 11; Trunk13Screen adds items 72 and 73, each split into four elements.
 */
using System.Collections;
using System.Collections.Generic;

using Programmer.Models;
using Programmer.Controls;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

namespace Programmer.Screens1
{
    public class TrunkAbstractScreen : AbstractGridScreen
    {
        public TrunkAbstractScreen()
            : base()
        {
            CaptionText = "Trunks";
            Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 2), "Item2").SetWidth(100).SetAutoIncrementOnPaste());

            DataGridColumnStyle rowHeader = new DataGridTextBoxColumn();
            rowHeader.HeaderText = "Log #";
            // The rows returned by GetJaltetraTrunks must expose a TrunkID property for this
            // header to bind.
            rowHeader.MappingName = "TrunkID";
            rowHeader.ReadOnly = true;
            rowHeader.Width = 34;
            this.RowHeaderStyle = rowHeader;

        }


        protected override IList GetDataSource(Database database)
        {
            SettingsFactory factory = new SettingsFactory(database);
            return factory.GetJaltetraTrunks();
        }
    }
    
    public class Trunk7Screen : TrunkAbstractScreen
    {

        public Trunk7Screen()
            : base()
        {
            CaptionText = "Trunks";
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 36), "Item36").SetWidth(110));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 37), "Item37").SetWidth(130));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 38), "Item38").SetWidth(130));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 39), "Item39").SetWidth(110));
            // Item 40 takes two columns, for its elements 1 and 2; the other items here are bound
            // at item level with one column each.
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 40, 0, 1), "Item40_1").SetWidth(160));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 40, 0, 2), "Item40_2").SetWidth(160));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 41), "Item41").SetWidth(110));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 42), "Item42").SetWidth(110));
        }

    }
    
    public class Trunk13Screen : TrunkAbstractScreen
    {

        public Trunk13Screen()
            : base()
        {
            CaptionText = "Trunks";
            // Items 72 and 73 each take four columns, one per element 1 to 4, so with Item2 the
            // grid has nine columns.
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 72, 0, 1), "Item72_1").SetWidth(150));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 72, 0, 2), "Item72_2").SetWidth(150));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 72, 0, 3), "Item72_3").SetWidth(130));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 72, 0, 4), "Item72_4").SetWidth(130));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 73, 0, 1), "Item73_1").SetWidth(130));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 73, 0, 2), "Item73_2").SetWidth(130));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 73, 0, 3), "Item73_3").SetWidth(110));
            Binders.Add(new ColumnBindingDescriptor(new Key(11, 73, 0, 4), "Item73_4").SetWidth(110));
        }

    }

}
