/*
 * Wraps keyed database records as typed objects: VeldenexGroupList overrides createObject and
 * getId for its base class, and each VeldenexGroup reads and writes TennantNo and its SubGroups
 * strings directly in the database on every access, caching no values.
 */
namespace Programmer.Models
{
  public class VeldenexGroup : Pelbetro.Metadata.IObjectID
  {
    private readonly Pelbetro.DB.Database _db;
    private readonly int _id;
    private readonly Pelbetro.Data.Key _tennantNo;
    private readonly VeldenexGroupGroupList _subGroups;
    public VeldenexGroup(Pelbetro.DB.Database database, int id)
    {
      _db = database;
      _id = id;
      // The key is built once from the id, so TennantNo always addresses the same record, using
      // only element 0.
      _tennantNo = new Pelbetro.Data.Key(32, 6, id);
      _subGroups = new VeldenexGroupGroupList(database, id);      
    }
    public int ID
    {
      get
      {
        return _id;
      }
    }
    public string TennantNo
    {
      get
      {
        return _db[_tennantNo][0];
      }
      set
      {
        _db[_tennantNo][0] = value;
      }
    }
        
    public VeldenexGroupGroupList SubGroups
    {
      get
      {
        return _subGroups;
      }
    }
  }
  
  public class VeldenexGroupGroupList
  {
    private readonly Pelbetro.DB.Database _db;
    private readonly int _count;
    private readonly int _e1;
    public VeldenexGroupGroupList(Pelbetro.DB.Database database, int bsid)
    {
      _db = database;
      // Count is read once, from dimension 1 of metadata entry [32][8], so it is the same for
      // every group and not refreshed later.
      _count = _db.Metadata[32][8].Dimensions[1];
      _e1 = bsid;
    }

    public string this[int index]
    {
      get
      {
        // Callers index from zero but the key is one-based: index 0 reads key (32, 8, _e1, 1).
        return _db[new Pelbetro.Data.Key(32, 8, _e1, index + 1)][0];
      }
      set
      {
        _db[new Pelbetro.Data.Key(32, 8, _e1, index + 1)][0] = value;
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
  
  public class VeldenexGroupList : List
  {
    private readonly Pelbetro.DB.Database _database;
    public VeldenexGroupList(Pelbetro.DB.Database database)
      : base(typeof(VeldenexGroup), GetDimension0Size(database, 32, 6), 1)
    {
      _database = database;
    }
    public VeldenexGroup this[int id]
    {
      get
      {
        // The id is shifted by BaseIndex to find its position in the base list.
        return (VeldenexGroup)((System.Collections.IList)this)[id - BaseIndex];
      }
    }
    protected override object createObject(int id)
    {
      return new VeldenexGroup(_database, id);
    }
    
    protected override int getId(object value)
    {
      return ((VeldenexGroup)value).ID;
    }
  }
}
