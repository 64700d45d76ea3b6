/*
 * Shows item 27.8 as a grid: each row is a row number and each column is one translation string,
 * read and written straight to the database. GetDataSource builds a
 * NetworkInternalConversionTable, whose createObject makes one NetworkInternalConversion per row.
 * Each of those holds a NetworkInternalTranslationList that turns a column position into a
 * database key, so every cell get or set goes to the database.
 */
using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens1
{
  public class JaltetraGrid2708Screen : AbstractGridScreen
  {
    public JaltetraGrid2708Screen()
    {
      // One column per translation of the row's list.
      Binders.Add(new ColumnBindingDescriptor(new ItemNumber(27, 8), "Translations").SetRepeated(ColumnRepetition.ArrayOneD).SetWidth(100).SetHeaderText("").SetAlignment(HorizontalAlignment.Center));
      // The row header shows Index, which is the same row number that becomes the third part of
      // each cell key.
      RowHeaderStyle = new DataGridTextBoxColumn{MappingName="Index", HeaderText="#", Width=45, ReadOnly=true};
    }

    protected override IList GetDataSource(Pelbetro.DB.Database database)
    {
      // The caption comes from the name of the first field in the metadata of item 27.8.
      CaptionText = database[new Key(27, 8)].Metadata.FirstField.Name;
      return new NetworkInternalConversionTable(database);
    }

    private class NetworkInternalConversion : IObjectID
    {
      private readonly NetworkInternalTranslationList translations_;
      private readonly int table_;

      public NetworkInternalConversion(Pelbetro.DB.Database database, int table)
      {
        translations_ = new NetworkInternalTranslationList(database, table);
        table_ = table;
      }

      public NetworkInternalTranslationList Translations
      {
        get
        {
          return translations_;
        }
      }

      public int Index
      {
        get
        {
          return table_;
        }
      }

      public int ID
      {
        get
        {
          return table_;
        }
      }
    }

    private class NetworkInternalTranslationList
    {
      private readonly Pelbetro.DB.Database _db;
      private readonly int _count;
      private readonly int _e1;

      public NetworkInternalTranslationList(Pelbetro.DB.Database database, int index)
      {
        _db = database;
        // Every row has the same column count, taken from the first dimension of item 27.8, while
        // the row count comes from MaxMiscPorts in the table constructor.
        _count = _db.Metadata[27][8].Dimensions[0];
        _e1 = index;
      }

      public string this[int index]
      {
        get
        {
          // Column positions start at 0 but the last part of the key starts at 1, so column 0 of
          // row 3 reads field 0 of Key(27, 8, 3, 1).
          return _db[new Key(27, 8, _e1, index + 1)][0];
        }
        set
        {
          _db[new Key(27, 8, _e1, index + 1)][0] = value;
        }
      }

      public int Count
      {
        get
        {
          return _count;
        }
      }
    }

    private class NetworkInternalConversionTable : List
    {
      private readonly Pelbetro.DB.Database _database;

      public NetworkInternalConversionTable(Pelbetro.DB.Database database)
        : base(typeof (NetworkInternalConversion), database.Metadata.Capacity.MaxMiscPorts, 1)
      {
        _database = database;
      }

      public NetworkInternalConversion this[int index]
      {
        get
        {
          // Subtracts BaseIndex so that callers pass a row number rather than a list position; if
          // BaseIndex is 1, row 5 is position 4.
          return (NetworkInternalConversion)((IList)this)[index - base.BaseIndex];
        }
      }

      protected override object createObject(int index)
      {
        return new NetworkInternalConversion(_database, index);
      }

      protected override int getId(object value)
      {
        // A row is identified by Index, which is the row number that createObject was given.
        return ((NetworkInternalConversion)value).Index;
      }
    }
  }
}
