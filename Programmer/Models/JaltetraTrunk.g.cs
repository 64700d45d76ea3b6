using Pelbetro.Data;
using Pelbetro.Metadata;
namespace Programmer.Models
{
	public class JaltetraTrunk : IObjectID, System.IComparable
	{
		private readonly Key _item50;
		private readonly Key _item51;
		private readonly Key _item53;
		private readonly Key _item54;
		private readonly Key _item55;
		private readonly Key _item56;
		private readonly Key _item70_8;
		private readonly Key _item70_9;
		private readonly Key _item70_10;
		private readonly Key _item70_11;
		private readonly Key _item72_1;
		private readonly Key _item28;
		private readonly Key _item30;
		private readonly Key _item31;
		private readonly Key _item35;
		private readonly Key _item40_1;
		private readonly Key _item40_2;
		private readonly Key _item41;
		private readonly Key _item42;
		private readonly Key _item43;
		private readonly Key _item44;
		private readonly Key _item49;
		private readonly Key _item52_1;
		private readonly Key _item52_2;
		private readonly Key _item52_3;
		private readonly Key _item52_4;
		private readonly Key _item70_1;
		private readonly Key _item70_2;
		private readonly Key _item70_4;
		private readonly Key _item70_5;
		private readonly Key _item72_2;
		private readonly Key _item72_3;
		private readonly Key _item72_4;
		private readonly Key _item73_1;
		private readonly Key _item73_4;
		private readonly Key _item73_5;
		private readonly Key _item74_4;
		private readonly Key _item75_1;
		private readonly Key _item75_2;
		private readonly Key _item75_3;
		private readonly Key _item75_4;
		private readonly Key _item76_1;
		private readonly Key _item78_1;
		private readonly Key _item78_2;
		private readonly Key _item78_3;
		private readonly Key _item6;
		private readonly Key _item7;
		private readonly Key _item13;
		private readonly Key _item14;
		private readonly Key _item15_1;
		private readonly Key _item15_2;
		private readonly Key _item16;
		private readonly Key _item17;
		private readonly Key _item18;
		private readonly Key _item19;
		private readonly Key _item20;
		private readonly Key _item4;
		private readonly Key _item5;
		private readonly Key _item8;
		private readonly Key _item9;
		private readonly Key _item10;
		private readonly Key _item11;
		private readonly Key _item12;
		private readonly Key _item21;
		private readonly Key _item22;
		private readonly Key _item32;
		private readonly Key _item23_1;
		private readonly Key _item23_2;
		private readonly Key _item25;
		private readonly Key _item26;
		private readonly Key _item27;
		private readonly Key _item70_3;
		private readonly Key _item70_6;
		private readonly Key _item70_7;
		private readonly Key _item73_2;
		private readonly Key _item74_1;
		private readonly Key _item74_2;
		private readonly Key _item71_1;
		private readonly Key _item71_2;
		private readonly Key _item71_3;
		private readonly Key _item71_4;
		private readonly Key _item71_5;
		private readonly Key _item71_6;
		private readonly Key _item71_7;
		private readonly Key _item37;
		private readonly Key _item45;
		private readonly Key _item46_1;
		private readonly Key _item46_2;
		private readonly Key _item46_3;
		private readonly Key _item46_4;
		private readonly Key _item46_5;
		private readonly Key _item46_6;
		private readonly Key _item46_7;
		private readonly Key _item46_8;
		private readonly Key _item46_9;
		private readonly Key _item46_10;
		private readonly Key _item47;
		private readonly Key _item48;
		private readonly int _id;
		private readonly Key _item2;
		private readonly Key _item3;
		private readonly Key _item38;
		private readonly Key _item39;
		private readonly Key _item73_3;
		private readonly Key _item34;
		private readonly Key _item33;
		private readonly Key _item36;
		private readonly JaltetraTrunkDayRingingStations _dayRingingStations;
		private readonly JaltetraTrunkNightRingingStations _nightRingingStations;
		private readonly JaltetraTrunkDelayedRingingStations _delayedRingingStations;
		private readonly JaltetraTrunkClass11Item77 _item77;
		private readonly JaltetraTrunkClass11Item78 _item78;
		private readonly Key _item79;
		private readonly Key _item80;
		private readonly Key _item81;
		private readonly Key _item82;
		private readonly Key _item83;
		private readonly Key _item84;
		private readonly Key _item85;
		private readonly Key _item86;
		private readonly Key _item87;
		private readonly Key _item88;
		private readonly Key _acdTrunkGroupNo;
		private readonly Pelbetro.DB.Database _db;
		private readonly IPortDefinition _port;
		internal JaltetraTrunk(IPortDefinition port, Pelbetro.DB.Database db)
		{
			_port = port;
			_db = db;
			int key = int.Parse(port.LogicalNumber);
			_id = key;
			_item2 = new Key(11, 2, key);
			_item3 = new Key(11, 3, key);
			_item4 = new Key(11, 4, key);
			_item5 = new Key(11, 5, key);
			_item6 = new Key(11, 6, key);
			_item7 = new Key(11, 7, key);
			_item8 = new Key(11, 8, key);
			_item9 = new Key(11, 9, key);
			_item10 = new Key(11, 10, key);
			_item11 = new Key(11, 11, key);
			_item12 = new Key(11, 12, key);
			_item13 = new Key(11, 13, key);
			_item14 = new Key(11, 14, key);
			_item15_1 = new Key(11, 15, key, 1);
			_item15_2 = new Key(11, 15, key, 2);
			_item16 = new Key(11, 16, key);
			_item17 = new Key(11, 17, key);
			_item18 = new Key(11, 18, key);
			_item19 = new Key(11, 19, key);
			_item20 = new Key(11, 20, key);
			_item21 = new Key(11, 21, key);
			_item22 = new Key(11, 22, key);
			_item23_1 = new Key(11, 23, key, 1);
			_item23_2 = new Key(11, 23, key, 2);
			_item25 = new Key(11, 25, key);
			_item26 = new Key(11, 26, key);
			_item27 = new Key(11, 27, key);
			_item28 = new Key(11, 28, key);
			_dayRingingStations = new JaltetraTrunkDayRingingStations(key, _db);
			_nightRingingStations = new JaltetraTrunkNightRingingStations(key, _db);
			_delayedRingingStations = new JaltetraTrunkDelayedRingingStations(key, _db);
			_item30 = new Key(11, 30, key);
			_item31 = new Key(11, 31, key);
			_item32 = new Key(11, 32, key);
			_item33 = new Key(11, 33, key);
			_item34 = new Key(11, 34, key);
			_item35 = new Key(11, 35, key);
			_item36 = new Key(11, 36, key);
			_item37 = new Key(11, 37, key);
			_item38 = new Key(11, 38, key);
			_item39 = new Key(11, 39, key);
			_item40_1 = new Key(11, 40, key, 1);
			_item40_2 = new Key(11, 40, key, 2);
			_item41 = new Key(11, 41, key);
			_item42 = new Key(11, 42, key);
			_item43 = new Key(11, 43, key);
			_item44 = new Key(11, 44, key);
			_item45 = new Key(11, 45, key);
			_item46_1 = new Key(11, 46, key, 1);
			_item46_2 = new Key(11, 46, key, 2);
			_item46_3 = new Key(11, 46, key, 3);
			_item46_4 = new Key(11, 46, key, 4);
			_item46_5 = new Key(11, 46, key, 5);
			_item46_6 = new Key(11, 46, key, 6);
			_item46_7 = new Key(11, 46, key, 7);
			_item46_8 = new Key(11, 46, key, 8);
			_item46_9 = new Key(11, 46, key, 9);
			_item46_10 = new Key(11, 46, key, 10);
			_item47 = new Key(11, 47, key);
			_item48 = new Key(11, 48, key);
			_item49 = new Key(11, 49, key);
			_item50 = new Key(11, 50, key);
			_item51 = new Key(11, 51, key);
			_item52_1 = new Key(11, 52, key, 1);
			_item52_2 = new Key(11, 52, key, 2);
			_item52_3 = new Key(11, 52, key, 3);
			_item52_4 = new Key(11, 52, key, 4);
			_item53 = new Key(11, 53, key);
			_item54 = new Key(11, 54, key);
			_item55 = new Key(11, 55, key);
			_item56 = new Key(11, 56, key);
			_item70_1 = new Key(11, 70, key, 1);
			_item70_2 = new Key(11, 70, key, 2);
			_item70_3 = new Key(11, 70, key, 3);
			_item70_4 = new Key(11, 70, key, 4);
			_item70_5 = new Key(11, 70, key, 5);
			_item70_6 = new Key(11, 70, key, 6);
			_item70_7 = new Key(11, 70, key, 7);
			_item70_8 = new Key(11, 70, key, 8);
			_item70_9 = new Key(11, 70, key, 9);
			_item70_10 = new Key(11, 70, key, 10);
			_item70_11 = new Key(11, 70, key, 11);
			_item71_1 = new Key(11, 71, key, 1);
			_item71_2 = new Key(11, 71, key, 2);
			_item71_3 = new Key(11, 71, key, 3);
			_item71_4 = new Key(11, 71, key, 4);
			_item71_5 = new Key(11, 71, key, 5);
			_item71_6 = new Key(11, 71, key, 6);
			_item71_7 = new Key(11, 71, key, 7);
			_item72_1 = new Key(11, 72, key, 1);
			_item72_2 = new Key(11, 72, key, 2);
			_item72_3 = new Key(11, 72, key, 3);
			_item72_4 = new Key(11, 72, key, 4);
			_item73_1 = new Key(11, 73, key, 1);
			_item73_2 = new Key(11, 73, key, 2);
			_item73_3 = new Key(11, 73, key, 3);
			_item73_4 = new Key(11, 73, key, 4);
			_item73_5 = new Key(11, 73, key, 5);
			_item74_1 = new Key(11, 74, key, 1);
			_item74_2 = new Key(11, 74, key, 2);
			_item74_4 = new Key(11, 74, key, 4);
			_item75_1 = new Key(11, 75, key, 1);
			_item75_2 = new Key(11, 75, key, 2);
			_item75_3 = new Key(11, 75, key, 3);
			_item75_4 = new Key(11, 75, key, 4);
			_item76_1 = new Key(11, 76, key, 1);
			_item77 = new JaltetraTrunkClass11Item77(key, _db);
			_item78 = new JaltetraTrunkClass11Item78(key, _db);
			_item78_1 = new Key(11, 78, key, 1);
			_item78_2 = new Key(11, 78, key, 2);
			_item78_3 = new Key(11, 78, key, 3);
			_item79 = new Key(11, 79, key);
			_item80 = new Key(11, 80, key);
			_item81 = new Key(11, 81, key);
			_item82 = new Key(11, 82, key);
			_item83 = new Key(11, 83, key);
			_item84 = new Key(11, 84, key);
			_item85 = new Key(11, 85, key);
			_item86 = new Key(11, 86, key);
			_item87 = new Key(11, 87, key);
			_item88 = new Key(11, 88, key);
			_acdTrunkGroupNo = new Key(23, 1, key);
		}
		
		public int ID
		{
			get
			{
				return _id;
			}
		}
		public int TrunkID
		{
			get
			{
				return _id;
			}
		}
		
		public string Item2
		{
			get
			{
				return _db[_item2][0];
			}
			set
			{
				_db[_item2][0] = value;
			}
		}
		public string Item3
		{
			get
			{
				return _db[_item3][0];
			}
			set
			{
				_db[_item3][0] = value;
			}
		}
		public string Item33
		{
			get
			{
				return _db[_item33][0];
			}
			set
			{
				_db[_item33][0] = value;
			}
		}
		public string Item38
		{
			get
			{
				return _db[_item38][0];
			}
			set
			{
				_db[_item38][0] = value;
			}
		}
		public string Item39
		{
			get
			{
				return _db[_item39][0];
			}
			set
			{
				_db[_item39][0] = value;
			}
		}
		public string Item36
		{
			get
			{
				return _db[_item36][0];
			}
			set
			{
				_db[_item36][0] = value;
			}
		}
		public string Item37
		{
			get
			{
				return _db[_item37][0];
			}
			set
			{
				_db[_item37][0] = value;
			}
		}
		public string Item45
		{
			get
			{
				return _db[_item45][0];
			}
			set
			{
				_db[_item45][0] = value;
			}
		}
		public string Item46_1
		{
			get
			{
				return _db[_item46_1][0];
			}
			set
			{
				_db[_item46_1][0] = value;
			}
		}
		public string Item46_2
		{
			get
			{
				return _db[_item46_2][0];
			}
			set
			{
				_db[_item46_2][0] = value;
			}
		}
		public string Item46_3
		{
			get
			{
				return _db[_item46_3][0];
			}
			set
			{
				_db[_item46_3][0] = value;
			}
		}
		public string Item46_4
		{
			get
			{
				return _db[_item46_4][0];
			}
			set
			{
				_db[_item46_4][0] = value;
			}
		}
		public string Item46_5
		{
			get
			{
				return _db[_item46_5][0];
			}
			set
			{
				_db[_item46_5][0] = value;
			}
		}
		public string Item46_6
		{
			get
			{
				return _db[_item46_6][0];
			}
			set
			{
				_db[_item46_6][0] = value;
			}
		}
		public string Item46_7
		{
			get
			{
				return _db[_item46_7][0];
			}
			set
			{
				_db[_item46_7][0] = value;
			}
		}
		public string Item46_8
		{
			get
			{
				return _db[_item46_8][0];
			}
			set
			{
				_db[_item46_8][0] = value;
			}
		}
		public string Item46_9
		{
			get
			{
				return _db[_item46_9][0];
			}
			set
			{
				_db[_item46_9][0] = value;
			}
		}
		public string Item46_10
		{
			get
			{
				return _db[_item46_10][0];
			}
			set
			{
				_db[_item46_10][0] = value;
			}
		}
		public string Item47
		{
			get
			{
				return _db[_item47][0];
			}
			set
			{
				_db[_item47][0] = value;
			}
		}
		public string Item48
		{
			get
			{
				return _db[_item48][0];
			}
			set
			{
				_db[_item48][0] = value;
			}
		}
		public string Item49
		{
			get
			{
				return _db[_item49][0];
			}
			set
			{
				_db[_item49][0] = value;
			}
		}
		public string Item70_3
		{
			get
			{
				return _db[_item70_3][0];
			}
			set
			{
				_db[_item70_3][0] = value;
			}
		}
		public string Item70_6
		{
			get
			{
				return _db[_item70_6][0];
			}
			set
			{
				_db[_item70_6][0] = value;
			}
		}
		public string Item73_2
		{
			get
			{
				return _db[_item73_2][0];
			}
			set
			{
				_db[_item73_2][0] = value;
			}
		}
		public string Item74_1
		{
			get
			{
				return _db[_item74_1][0];
			}
			set
			{
				_db[_item74_1][0] = value;
			}
		}
		public string Item74_2
		{
			get
			{
				return _db[_item74_2][0];
			}
			set
			{
				_db[_item74_2][0] = value;
			}
		}
		public string Item74_4
		{
			get
			{
				return _db[_item74_4][0];
			}
			set
			{
				_db[_item74_4][0] = value;
			}
		}
		public string Item75_1
		{
			get
			{
				return _db[_item75_1][0];
			}
			set
			{
				_db[_item75_1][0] = value;
			}
		}
		public string Item75_2
		{
			get
			{
				return _db[_item75_2][0];
			}
			set
			{
				_db[_item75_2][0] = value;
			}
		}
		public string Item75_3
		{
			get
			{
				return _db[_item75_3][0];
			}
			set
			{
				_db[_item75_3][0] = value;
			}
		}
		public string Item75_4
		{
			get
			{
				return _db[_item75_4][0];
			}
			set
			{
				_db[_item75_4][0] = value;
			}
		}
		public string Item76_1
		{
			get
			{
				return _db[_item76_1][0];
			}
			set
			{
				_db[_item76_1][0] = value;
			}
		}
		public string Item78_1
		{
			get
			{
				return _db[_item78_1][0];
			}
			set
			{
				_db[_item78_1][0] = value;
			}
		}
		public string Item78_2
		{
			get
			{
				return _db[_item78_2][0];
			}
			set
			{
				_db[_item78_2][0] = value;
			}
		}
		public string Item78_3
		{
			get
			{
				return _db[_item78_3][0];
			}
			set
			{
				_db[_item78_3][0] = value;
			}
		}
		public string Item21
		{
			get
			{
				return _db[_item21][0];
			}
			set
			{
				_db[_item21][0] = value;
			}
		}
		public string Item22_1
		{
			get
			{
				return _db[_item22][0];
			}
			set
			{
				_db[_item22][0] = value;
			}
		}
		public string Item22_2
		{
			get
			{
				return _db[_item22][1];
			}
			set
			{
				_db[_item22][1] = value;
			}
		}
		public string Item23_1
		{
			get
			{
				return _db[_item23_1][0];
			}
			set
			{
				_db[_item23_1][0] = value;
			}
		}
		public string Item23_2
		{
			get
			{
				return _db[_item23_2][0];
			}
			set
			{
				_db[_item23_2][0] = value;
			}
		}
		public string Item25
		{
			get
			{
				return _db[_item25][0];
			}
			set
			{
				_db[_item25][0] = value;
			}
		}
		public string Item26
		{
			get
			{
				return _db[_item26][0];
			}
			set
			{
				_db[_item26][0] = value;
			}
		}
		public string Item27
		{
			get
			{
				return _db[_item27][0];
			}
			set
			{
				_db[_item27][0] = value;
			}
		}
		public string Item4
		{
			get
			{
				return _db[_item4][0];
			}
			set
			{
				_db[_item4][0] = value;
			}
		}
		public string Item5
		{
			get
			{
				return _db[_item5][0];
			}
			set
			{
				_db[_item5][0] = value;
			}
		}
		public string Item8
		{
			get
			{
				return _db[_item8][0];
			}
			set
			{
				_db[_item8][0] = value;
			}
		}
		public string Item9
		{
			get
			{
				return _db[_item9][0];
			}
			set
			{
				_db[_item9][0] = value;
			}
		}
		public string Item10
		{
			get
			{
				return _db[_item10][0];
			}
			set
			{
				_db[_item10][0] = value;
			}
		}
		public string Item11
		{
			get
			{
				return _db[_item11][0];
			}
			set
			{
				_db[_item11][0] = value;
			}
		}
		public string Item12
		{
			get
			{
				return _db[_item12][0];
			}
			set
			{
				_db[_item12][0] = value;
			}
		}
		public string Item18_1
		{
			get
			{
				return _db[_item18][0];
			}
			set
			{
				_db[_item18][0] = value;
			}
		}
		public string Item18_2
		{
			get
			{
				return _db[_item18][1];
			}
			set
			{
				_db[_item18][1] = value;
			}
		}
		public string Item19
		{
			get
			{
				return _db[_item19][0];
			}
			set
			{
				_db[_item19][0] = value;
			}
		}
		public string Item20
		{
			get
			{
				return _db[_item20][0];
			}
			set
			{
				_db[_item20][0] = value;
			}
		}
		public string Item6
		{
			get
			{
				return _db[_item6][0];
			}
			set
			{
				_db[_item6][0] = value;
			}
		}
		public string Item7
		{
			get
			{
				return _db[_item7][0];
			}
			set
			{
				_db[_item7][0] = value;
			}
		}
		public string Item13
		{
			get
			{
				return _db[_item13][0];
			}
			set
			{
				_db[_item13][0] = value;
			}
		}
		public string Item14
		{
			get
			{
				return _db[_item14][0];
			}
			set
			{
				_db[_item14][0] = value;
			}
		}
		public string Item15_1
		{
			get
			{
				return _db[_item15_1][0];
			}
			set
			{
				_db[_item15_1][0] = value;
			}
		}
		public string Item15_2
		{
			get
			{
				return _db[_item15_2][0];
			}
			set
			{
				_db[_item15_2][0] = value;
			}
		}
		public string Item16
		{
			get
			{
				return _db[_item16][0];
			}
			set
			{
				_db[_item16][0] = value;
			}
		}
		public string Item17_1
		{
			get
			{
				return _db[_item17][0];
			}
			set
			{
				_db[_item17][0] = value;
			}
		}
		public string Item17_2
		{
			get
			{
				return _db[_item17][1];
			}
			set
			{
				_db[_item17][1] = value;
			}
		}
		public string Item70_1
		{
			get
			{
				return _db[_item70_1][0];
			}
			set
			{
				_db[_item70_1][0] = value;
			}
		}
		public string Item70_2
		{
			get
			{
				return _db[_item70_2][0];
			}
			set
			{
				_db[_item70_2][0] = value;
			}
		}
		public string Item70_4
		{
			get
			{
				return _db[_item70_4][0];
			}
			set
			{
				_db[_item70_4][0] = value;
			}
		}
		public string Item70_5
		{
			get
			{
				return _db[_item70_5][0];
			}
			set
			{
				_db[_item70_5][0] = value;
			}
		}
		public string Item72_3
		{
			get
			{
				return _db[_item72_3][0];
			}
			set
			{
				_db[_item72_3][0] = value;
			}
		}
		public string Item73_1
		{
			get
			{
				return _db[_item73_1][0];
			}
			set
			{
				_db[_item73_1][0] = value;
			}
		}
		public string Item73_4
		{
			get
			{
				return _db[_item73_4][0];
			}
			set
			{
				_db[_item73_4][0] = value;
			}
		}
		public string Item73_5
		{
			get
			{
				return _db[_item73_5][0];
			}
			set
			{
				_db[_item73_5][0] = value;
			}
		}
		public string Item40_1
		{
			get
			{
				return _db[_item40_1][0];
			}
			set
			{
				_db[_item40_1][0] = value;
			}
		}
		public string Item40_2
		{
			get
			{
				return _db[_item40_2][0];
			}
			set
			{
				_db[_item40_2][0] = value;
			}
		}
		public string Item41
		{
			get
			{
				return _db[_item41][0];
			}
			set
			{
				_db[_item41][0] = value;
			}
		}
		public string Item42
		{
			get
			{
				return _db[_item42][0];
			}
			set
			{
				_db[_item42][0] = value;
			}
		}
		public string Item43
		{
			get
			{
				return _db[_item43][0];
			}
			set
			{
				_db[_item43][0] = value;
			}
		}
		public string Item44
		{
			get
			{
				return _db[_item44][0];
			}
			set
			{
				_db[_item44][0] = value;
			}
		}
		public string Item28
		{
			get
			{
				return _db[_item28][0];
			}
			set
			{
				_db[_item28][0] = value;
			}
		}
		public string Item30
		{
			get
			{
				return _db[_item30][0];
			}
			set
			{
				_db[_item30][0] = value;
			}
		}
		public string Item31
		{
			get
			{
				return _db[_item31][0];
			}
			set
			{
				_db[_item31][0] = value;
			}
		}
		public string Item32
		{
			get
			{
				return _db[_item32][0];
			}
			set
			{
				_db[_item32][0] = value;
			}
		}
		public string Item35
		{
			get
			{
				return _db[_item35][0];
			}
			set
			{
				_db[_item35][0] = value;
			}
		}
		public string Item34
		{
			get
			{
				return _db[_item34][0];
			}
			set
			{
				_db[_item34][0] = value;
			}
		}
		public string Item73_3
		{
			get
			{
				return _db[_item73_3][0];
			}
			set
			{
				_db[_item73_3][0] = value;
			}
		}
		public string Item50
		{
			get
			{
				return _db[_item50][0];
			}
			set
			{
				_db[_item50][0] = value;
			}
		}
		public string Item51
		{
			get
			{
				return _db[_item51][0];
			}
			set
			{
				_db[_item51][0] = value;
			}
		}
		public string Item79
		{
			get
			{
				return _db[_item79][0];
			}
			set
			{
				_db[_item79][0] = value;
			}
		}
		public string Item80
		{
			get
			{
				return _db[_item80][0];
			}
			set
			{
				_db[_item80][0] = value;
			}
		}
		public string Item81
		{
			get
			{
				return _db[_item81][0];
			}
			set
			{
				_db[_item81][0] = value;
			}
		}
		public string Item82
		{
			get
			{
				return _db[_item82][0];
			}
			set
			{
				_db[_item82][0] = value;
			}
		}
		public string Item83
		{
			get
			{
				return _db[_item83][0];
			}
			set
			{
				_db[_item83][0] = value;
			}
		}
		public string Item84
		{
			get
			{
				return _db[_item84][0];
			}
			set
			{
				_db[_item84][0] = value;
			}
		}
		public string Item85
		{
			get
			{
				return _db[_item85][0];
			}
			set
			{
				_db[_item85][0] = value;
			}
		}
		public string Item86
		{
			get
			{
				return _db[_item86][0];
			}
			set
			{
				_db[_item86][0] = value;
			}
		}
		public string Item87
		{
			get
			{
				return _db[_item87][0];
			}
			set
			{
				_db[_item87][0] = value;
			}
		}
		public string Item88
		{
			get
			{
				return _db[_item88][0];
			}
			set
			{
				_db[_item88][0] = value;
			}
		}
		public string Item52_1_1
		{
			get
			{
				return _db[_item52_1][0];
			}
			set
			{
				_db[_item52_1][0] = value;
			}
		}
		public string Item52_1_2
		{
			get
			{
				return _db[_item52_1][1];
			}
			set
			{
				_db[_item52_1][1] = value;
			}
		}
		public string Item52_2_1
		{
			get
			{
				return _db[_item52_2][0];
			}
			set
			{
				_db[_item52_2][0] = value;
			}
		}
		public string Item52_2_2
		{
			get
			{
				return _db[_item52_2][1];
			}
			set
			{
				_db[_item52_2][1] = value;
			}
		}
		public string Item52_3_1
		{
			get
			{
				return _db[_item52_3][0];
			}
			set
			{
				_db[_item52_3][0] = value;
			}
		}
		public string Item52_3_2
		{
			get
			{
				return _db[_item52_3][1];
			}
			set
			{
				_db[_item52_3][1] = value;
			}
		}
		public string Item52_4_1
		{
			get
			{
				return _db[_item52_4][0];
			}
			set
			{
				_db[_item52_4][0] = value;
			}
		}
		public string Item52_4_2
		{
			get
			{
				return _db[_item52_4][1];
			}
			set
			{
				_db[_item52_4][1] = value;
			}
		}
		public string Item53
		{
			get
			{
				return _db[_item53][0];
			}
			set
			{
				_db[_item53][0] = value;
			}
		}
		public string Item54
		{
			get
			{
				return _db[_item54][0];
			}
			set
			{
				_db[_item54][0] = value;
			}
		}
		public string Item55
		{
			get
			{
				return _db[_item55][0];
			}
			set
			{
				_db[_item55][0] = value;
			}
		}
		public string Item56
		{
			get
			{
				return _db[_item56][0];
			}
			set
			{
				_db[_item56][0] = value;
			}
		}
		public string Item70_8
		{
			get
			{
				return _db[_item70_8][0];
			}
			set
			{
				_db[_item70_8][0] = value;
			}
		}
		public string Item70_9
		{
			get
			{
				return _db[_item70_9][0];
			}
			set
			{
				_db[_item70_9][0] = value;
			}
		}
		public string Item70_10
		{
			get
			{
				return _db[_item70_10][0];
			}
			set
			{
				_db[_item70_10][0] = value;
			}
		}
		public string Item70_11
		{
			get
			{
				return _db[_item70_11][0];
			}
			set
			{
				_db[_item70_11][0] = value;
			}
		}
		public string Item70_7
		{
			get
			{
				return _db[_item70_7][0];
			}
			set
			{
				_db[_item70_7][0] = value;
			}
		}
		public string Item72_1
		{
			get
			{
				return _db[_item72_1][0];
			}
			set
			{
				_db[_item72_1][0] = value;
			}
		}
		public string Item72_2
		{
			get
			{
				return _db[_item72_2][0];
			}
			set
			{
				_db[_item72_2][0] = value;
			}
		}
		public string Item72_4
		{
			get
			{
				return _db[_item72_4][0];
			}
			set
			{
				_db[_item72_4][0] = value;
			}
		}
		public string Item71_1
		{
			get
			{
				return _db[_item71_1][0];
			}
			set
			{
				_db[_item71_1][0] = value;
			}
		}
		public string Item71_2
		{
			get
			{
				return _db[_item71_2][0];
			}
			set
			{
				_db[_item71_2][0] = value;
			}
		}
		public string Item71_3
		{
			get
			{
				return _db[_item71_3][0];
			}
			set
			{
				_db[_item71_3][0] = value;
			}
		}
		public string Item71_4
		{
			get
			{
				return _db[_item71_4][0];
			}
			set
			{
				_db[_item71_4][0] = value;
			}
		}
		public string Item71_5
		{
			get
			{
				return _db[_item71_5][0];
			}
			set
			{
				_db[_item71_5][0] = value;
			}
		}
		public string Item71_6
		{
			get
			{
				return _db[_item71_6][0];
			}
			set
			{
				_db[_item71_6][0] = value;
			}
		}
		public string Item71_7
		{
			get
			{
				return _db[_item71_7][0];
			}
			set
			{
				_db[_item71_7][0] = value;
			}
		}
		public string AcdTrunkGroupNo
		{
			get
			{
				return _db[_acdTrunkGroupNo][0];
			}
			set
			{
				_db[_acdTrunkGroupNo][0] = value;
			}
		}
		public global::Programmer.Models.JaltetraTrunkRingingStations DayRingingStations
		{
			get
			{
				return _dayRingingStations;
			}
		}
		public global::Programmer.Models.JaltetraTrunkRingingStations NightRingingStations
		{
			get
			{
				return _nightRingingStations;
			}
		}
		public global::Programmer.Models.JaltetraTrunkRingingStations DelayedRingingStations
		{
			get
			{
				return _delayedRingingStations;
			}
		}
		public global::Programmer.Models.JaltetraTrunkRingingStations Item77
		{
			get
			{
				return _item77;
			}
		}
		public global::Programmer.Models.JaltetraTrunkRingingStations Item78
		{
			get
			{
				return _item78;
			}
		}
		public string DeviceDefinition
		{
			get
			{
				return _port.DeviceDefinition;
			}
		}
		int System.IComparable.CompareTo(object other)
		{
			if (!(other is JaltetraTrunk))
			{
				return -1;
			}
			JaltetraTrunk eObj = (JaltetraTrunk)other;
			if ((object)_db != (object)eObj._db)
			{
				return ((object)_db).GetHashCode() - ((object)eObj._db).GetHashCode();
			}
			if (_id != eObj._id)
			{
				return _id - eObj._id;
			}
			return 0;
		}
	}
}
