/*
 * Shows one grid row per entry of item 13 in class (Block2, 1, 2), with text columns for the DNS
 * primary and secondary IPs and ports. GetDataSource reads the entry count from the metadata and
 * builds one Network per entry. Each Network holds the keys for its own entry, and its properties
 * read and write the database directly, so a grid edit goes straight into the database indexer.
 */
using Pelbetro.Data;
using Programmer.Controls;
using System.Collections;
using System.Windows.Forms;

namespace Programmer.Screens2
{
  public class IPBlockFile1SIP_DNSVTrunkCardScreen : AbstractGridScreen
  {
    public IPBlockFile1SIP_DNSVTrunkCardScreen()
      : base()
    {
      this.CaptionText = "SIP DNS Virtual Trunk Cards";
      base.AllowSorting = false;

      // The row header shows each Network's 1-based ID and is read-only, so the entry number
      // cannot be edited.
      DataGridTextBoxColumn rowHeader = new DataGridTextBoxColumn();
      rowHeader.HeaderText = "#";
      rowHeader.MappingName = "ID";
      rowHeader.ReadOnly = true;
      rowHeader.Width = 45;
      base.RowHeaderStyle = rowHeader;

      // Add all the bindings to the grid
      this.Binders.Add(new ColumnBindingDescriptor(new Pelbetro.Data.Key(new ClassID(PelbetroBlock.Block2, 1, 2), 13, 1, 5), "DNSPrimaryIP").SetHeaderText("DNS Primary IP"));
      this.Binders.Add(new ColumnBindingDescriptor(new Pelbetro.Data.Key(new ClassID(PelbetroBlock.Block2, 1, 2), 13, 1, 2), "DNSPrimaryPort").SetHeaderText("DNS Primary Port"));
      this.Binders.Add(new ColumnBindingDescriptor(new Pelbetro.Data.Key(new ClassID(PelbetroBlock.Block2, 1, 2), 13, 1, 6), "DNSSecondIP").SetHeaderText("DNS Secondary IP"));
      this.Binders.Add(new ColumnBindingDescriptor(new Pelbetro.Data.Key(new ClassID(PelbetroBlock.Block2, 1, 2), 13, 1, 4), "DNSSecondPort").SetHeaderText("DNS Secondary Port"));
    }

    /// <summary>
    /// Returns one Network per entry. If item 13 is absent from the metadata, it returns an empty
    /// array before Dimensions is read, which leaves the grid empty.
    /// </summary>
    protected override IList GetDataSource(Pelbetro.DB.Database database)
    {
      // Check Blocks exist
      if(database.Metadata[new ClassID(PelbetroBlock.Block2, 1, 2)][13] == null) return new Network[0];

      // The first dimension is the entry count. For example, a dimension of 4 yields rows with IDs
      // 1 to 4.
      int dimension = database.Metadata.Classes[new ClassID(PelbetroBlock.Block2, 1, 2)][13].Dimensions[0];

      Network[] blocks = new Network[dimension];
      for(int i = 0; i < dimension; i++)
        blocks[i] = new Network(i + 1, database);

      return blocks;
    }

    /// <summary>
    /// Row object for one entry. Its property names match the binder names, so the grid columns
    /// bind to these properties.
    /// </summary>
    class Network : Pelbetro.Metadata.IObjectID
    {
      readonly int _id;
      public int ID
      {
        get
        {
          return _id;
        }
      }

      readonly Pelbetro.DB.Database _db;
      readonly Pelbetro.Data.Key _dnsPrimaryIP;
      readonly Pelbetro.Data.Key _dnsPrimaryPort;

      readonly Pelbetro.Data.Key _dnsSecondIP;
      readonly Pelbetro.Data.Key _dnsSecondPort;

      public Network(int id, Pelbetro.DB.Database db)
      {
        _id = id;
        _db = db;
        // Field numbers 2, 4, 5 and 6 match the keys used in the constructor's bindings, but the
        // entry index here is id instead of 1.
        _dnsPrimaryPort = new Pelbetro.Data.Key(new ClassID(PelbetroBlock.Block2, 1, 2), 13, id, 2);
        _dnsSecondPort = new Pelbetro.Data.Key(new ClassID(PelbetroBlock.Block2, 1, 2), 13, id, 4);
        _dnsPrimaryIP = new Pelbetro.Data.Key(new ClassID(PelbetroBlock.Block2, 1, 2), 13, id, 5);
        _dnsSecondIP = new Pelbetro.Data.Key(new ClassID(PelbetroBlock.Block2, 1, 2), 13, id, 6);
      }

      public string DNSPrimaryIP
      {
        // Each accessor uses element 0 of the value stored at its key, and a set writes it back
        // immediately.
        get { return _db[_dnsPrimaryIP][0]; }
        set { _db[_dnsPrimaryIP][0] = value; }
      }

      public string DNSPrimaryPort
      {
        get { return _db[_dnsPrimaryPort][0]; }
        set { _db[_dnsPrimaryPort][0] = value; }
      }

      public string DNSSecondIP
      {
        get { return _db[_dnsSecondIP][0]; }
        set { _db[_dnsSecondIP][0] = value; }
      }

      public string DNSSecondPort
      {
        get { return _db[_dnsSecondPort][0]; }
        set { _db[_dnsSecondPort][0] = value; }
      }
    }
  }
}
