/*
 * A grid screen edits three text fields for each network card, all kept under database item 31,
 * 11. NetworkList creates one Network per card, sized by GetDimension0Size. Each Network reads and
 * writes fields 0 to 2 of its own key straight through the database indexer on every property
 * access. The constructor binds grid columns to those properties, and GetDataSource builds a new
 * list on each call.
 */
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
  public class NetworkCardIPCampusScreen : AbstractGridScreen
  {
    public class NetworkList : List
    {
      private readonly Database _database;
      public NetworkList(Database database)
        : base(typeof(Network), GetDimension0Size(database, 31, 11), 1) { _database = database; }
      /// <summary>
      /// Card IDs are 1-based, so networkID 1 reads list position 0.
      /// </summary>
      public Network this[int networkID] { get { return (Network)((System.Collections.IList)this)[networkID - 1]; } }
      protected override object createObject(int networkID) { return new Network(networkID, _database); }
      protected override int getId(object value) { return ((Network)value).ID; }
    }

    public class Network : Pelbetro.Metadata.IObjectID
    {
      private readonly Database _db;
      private readonly int _id;
      private readonly Key _ipCampus;
      public Network(int id, Database db)
      {
        _db = db;
        _id = id;
        // Each card's key includes its ID, so the cards address separate records.
        _ipCampus = new Key(31, 11, id);
      }
      // identification
      public int ID { get { return _id; } }
      public string SystemNumber { get { return _db[_ipCampus][0]; } set { _db[_ipCampus][0] = value; } }
      public string VCIFCardNumber { get { return _db[_ipCampus][1]; } set { _db[_ipCampus][1] = value; } }
      public string SlaveCardNumber { get { return _db[_ipCampus][2]; } set { _db[_ipCampus][2] = value; } }
    }
    public NetworkCardIPCampusScreen()
    {
      CaptionText = "Network Card for IP Campus";
      var rowHeader = new DataGridTextBoxColumn();
      // The ID is shown as a read-only header.
      rowHeader.HeaderText = "Card #"; rowHeader.MappingName = "ID"; rowHeader.ReadOnly = true; rowHeader.Width = 45;
      RowHeaderStyle = rowHeader;
      Binders.Add(new ColumnBindingDescriptor(new ItemNumber(31, 11), "SystemNumber"));
      // Field numbers 1 and 2 match the indexes that the matching Network properties use.
      Binders.Add(new ColumnBindingDescriptor(new ItemNumber(31, 11), "VCIFCardNumber").SetFieldNumber(1));
      Binders.Add(new ColumnBindingDescriptor(new ItemNumber(31, 11), "SlaveCardNumber").SetFieldNumber(2));
    }

    protected override System.Collections.IList GetDataSource(Database database)
    {
      return new NetworkList(database);
    }
  }
}
