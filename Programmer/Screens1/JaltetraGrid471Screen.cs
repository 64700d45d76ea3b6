/*
 * Shows item 4.71 as a single-column grid with one row per entry of its first dimension, where
 * each row edits the Day text at that entry. JaltetraGrid471 creates a Class471 for each row, and
 * each Class471 reads and writes field 0 of its own key directly in the database.
 */
using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens1
{
  public class JaltetraGrid471Screen : AbstractGridScreen
  {
    public JaltetraGrid471Screen()
    {
      CaptionText = "4.71";
      Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 71), "Day").SetWidth(75));
      RowHeaderStyle = new DataGridTextBoxColumn{HeaderText = "#", MappingName = "ID", ReadOnly = true, Width = 30};
    }

    protected override IList GetDataSource(Database database)
    {
      return new JaltetraGrid471(database);
    }

    public class JaltetraGrid471 : List
    {
      private readonly Database _database;

      public JaltetraGrid471(Database database)
        : base(typeof (Class471), database.Metadata.Classes[4].Items[71].Dimensions[0], 1)
      {
        _database = database;
      }

      public Class471 this[int ID]
      {
        // This indexer subtracts a fixed 1, so ID 1 is list position 0 and ID 4 is position 3.
        get { return (Class471) ((IList) this)[ID - 1]; }
      }

      protected override object createObject(int ID)
      {
        return new Class471(ID, _database);
      }

      protected override int getId(object value)
      {
        return ((Class471) value).ID;
      }
    }

    public class Class471 : IObjectID
    {
      private readonly Database _db;
      private readonly int _id;
      private readonly Key _day;

      public Class471(int id, Database db)
      {
        _db = db;
        _id = id;
        // The key is built once per row, and Day uses it on every access; row 5, for example,
        // reads field 0 of Key(4, 71, 5).
        _day = new Key(4, 71, id);
      }

      public int ID
      {
        get { return _id; }
      }

      public string Day
      {
        get { return _db[_day][0]; }
        set { _db[_day][0] = value; }
      }
    }
  }
}
