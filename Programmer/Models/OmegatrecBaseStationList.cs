/*
 * Wraps one base-station record, picked by id, as four string properties. Each get or set goes
 * straight through the Database indexer to field 0 of that property's element, and the class keeps
 * no copy of the values.
 */
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

namespace Programmer.Models
{
    public class VeldenexBaseStation : IObjectID
    {
        private readonly Database _db;

        private readonly int _id;

        private readonly Key _mainCellGrpNo;
        private readonly Key _subCellGrpNo;
        private readonly Key _cellNo;
        private readonly Key _bsType;

        public VeldenexBaseStation(Database database, int id)
        {
            _db = database;
            _id = id;

            // The keys are built once per instance. The first three share class 32, item 1 and the
            // id, told apart by a last subscript of 1, 2 or 3; BSType uses item 2 with the id
            // alone.
            _mainCellGrpNo = new Key(32, 1, id, 1);
            _subCellGrpNo = new Key(32, 1, id, 2);
            _cellNo = new Key(32, 1, id, 3);
            _bsType = new Key(32, 2, id);
        }

        public int ID
        {
            get { return _id; }
        }

        public string MainCellGrpNo
        {
            get { return _db[_mainCellGrpNo][0]; }
            set { _db[_mainCellGrpNo][0] = value; }
        }

        public string SubCellGrpNo
        {
            get { return _db[_subCellGrpNo][0]; }
            set { _db[_subCellGrpNo][0] = value; }
        }

        public string CellNo
        {
            get { return _db[_cellNo][0]; }
            set { _db[_cellNo][0] = value; }
        }

        public string BSType
        {
            get { return _db[_bsType][0]; }
            set { _db[_bsType][0] = value; }
        }
    }
}
