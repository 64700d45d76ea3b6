/*
 * Shows item 4.82 as a single-column grid with one row per entry of its first dimension, where
 * each row edits the Day text at that entry. JaltetraGrid482 creates a Class482 for each row, and
 * each Class482 reads and writes field 0 of its own key directly in the database.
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
  public class JaltetraGrid482Screen : AbstractGridScreen
  {
    public JaltetraGrid482Screen()
    {
      CaptionText = "4.82";
      Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 82), "Day").SetWidth(100));
      RowHeaderStyle = new DataGridTextBoxColumn{HeaderText = "#", MappingName = "ID", ReadOnly = true, Width = 30};
    }

    protected override IList GetDataSource(Database database)
    {
      return new JaltetraGrid482(database);
    }

    public class JaltetraGrid482 : List
    {
      private readonly Database _database;

      public JaltetraGrid482(Database database)
        : base(typeof (Class482), database.Metadata.Classes[4].Items[82].Dimensions[0], 1)
      {
        _database = database;
      }

      public Class482 this[int ID]
      {
        // This indexer subtracts a fixed 1, so ID 1 is list position 0 and ID 2 is position 1.
        get { return (Class482) ((IList) this)[ID - 1]; }
      }

      protected override object createObject(int ID)
      {
        return new Class482(ID, _database);
      }

      protected override int getId(object value)
      {
        return ((Class482) value).ID;
      }
    }

    public class Class482 : IObjectID
    {
      private readonly Database _db;
      private readonly int _id;
      private readonly Key _day;

      public Class482(int id, Database db)
      {
        _db = db;
        _id = id;
        // The key is built once per row, and Day uses it on every access; row 3, for example,
        // reads field 0 of Key(4, 82, 3).
        _day = new Key(4, 82, id);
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
