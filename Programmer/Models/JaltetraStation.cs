/*
 * Presents one numbered station's settings as string properties stored in a shared Database. The
 * constructor parses the port's logical number once and builds a fixed Key for each setting from
 * it. Each property is then a thin read or write of one value slot in the record that its key
 * addresses in _db, and nothing is held locally apart from the keys, the number, the port and the
 * database. A ringing-station list for the same number and database is built alongside the keys
 * and exposed on its own. Instances compare by database object first and by station number second,
 * so stations in one database order by ascending number.
 */
using System;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Branding;

namespace Programmer.Models
{
	/// <summary>
	/// A station's identity is the pair of database and station number. Every field is readonly, so
	/// both are fixed when the object is built, and an instance cannot be moved to another station
	/// or store later. The constructor is internal, so only code in this assembly can create one.
	/// </summary>
	public class JaltetraStation : IObjectID, IComparable
	{
		/// <summary>
		/// Every Key field is readonly and is assigned once in the constructor from the station
		/// number, so the keys stay bound to one station for the object's life. Fields are declared
		/// in a different order from the one the constructor builds them in. The numbers in each
		/// name match the Key arguments, not the declaration position: _item46 is built as
		/// Key(10,46,tid).
		/// </summary>
		private readonly Key _item46;

		private readonly Key _item47;

		private readonly Key _item17;

		private readonly Key _item60;

		/// <summary>
		/// _item70_8 through _item70_11 are built with the same first three Key arguments as the
		/// other _item70_ fields and differ only in the fourth, so each one addresses a separate
		/// record.
		/// </summary>
		private readonly Key _item70_8;

		private readonly Key _item70_9;

		private readonly Key _item70_10;

		private readonly Key _item70_11;

		private readonly Key _item71_2;

		private readonly Key _item71_3;

		private readonly Key _item72_3;

		private readonly Key _item48;

		private readonly Key _item70_4;

		private readonly Key _item70_6;

		private readonly Key _item73_4;

		private readonly Key _item73_5;

		private readonly Key _item73_6;

		private readonly Key _item73_7;

		private readonly Key _item73_8;

		private readonly Key _item73_9;

		private readonly Key _item73_10;

		private readonly Key _item26;

		private readonly Key _item28;

		private readonly Key _item30;

		private readonly Key _item70_1;

		private readonly Key _item70_2;

		private readonly Key _item72_7;

		private readonly Key _item25;

		private readonly Key _item75_4;

		private readonly Key _item75_3;

		private readonly Key _item58;

		private readonly Key _item59;

		private readonly Key _item74_4;

		private readonly Key _item74_3;

		private readonly Key _item72_4;

		private readonly Key _item23;

		private readonly Key _item13;

		private readonly Key _item14;

		private readonly Key _item15;

		private readonly Key _item19;

		private readonly Key _item20;

		private readonly Key _item21;

		private readonly Key _item3;

		private readonly Key _item5;

		private readonly Key _item7;

		private readonly Key _item39;

		private readonly Key _item44;

		private readonly Key _item45;

		private readonly Key _item75_1;

		private readonly Key _item79;

		private readonly Key _item32;

		private readonly Key _item33;

		private readonly Key _item34;

		private readonly Key _item8;

		private readonly Key _item10;

		private readonly Key _item35;

		private readonly Key _item43;

		private readonly Key _item74_1;

		private readonly Key _item74_2;

		private readonly Key _item4;

		private readonly Key _item12;

		private readonly Key _item22;

		private readonly Key _item49;

		private readonly Key _item50;

		private readonly Key _item51;

		private readonly Key _item52;

		private readonly Key _item73_3;

		private readonly Key _item70_3;

		private readonly Key _item70_5;

		private readonly Key _item18;

		private readonly Key _item6;

		private readonly Key _item9;

		private readonly Key _item11;

		private readonly Key _item24;

		private readonly Key _item29;

		private readonly Key _item31;

		/// <summary>
		/// The two 36 keys differ only in their last argument. The Item36_ properties read each of
		/// these records at both slot 0 and slot 1, which gives four stored values from two keys.
		/// </summary>
		private readonly Key _item36_1;

		private readonly Key _item36_2;

		private readonly Key _item37;

		private readonly Key _item38;

		private readonly Key _item40;

		private readonly Key _item41;

		private readonly Key _item42;

		private readonly Key _item16;

		private readonly Key _item73_1;

		private readonly Key _item73_2;

		private readonly Key _item78_1;

		private readonly Key _item75_2;

		private readonly Key _item53;

		private readonly Key _item54;

		private readonly Key _item55;

		private readonly Key _item56;

		private readonly Key _item61;

		private readonly Key _item62;

		private readonly Key _item63;

		private readonly Key _item64;

		private readonly Key _item65;

		private readonly Key _item66;

		private readonly Key _item67;

		private readonly Key _item68;

		private readonly Key _item69;

		private readonly Key _item70_7;

		private readonly Key _item71_1;

		private readonly Key _item71_4;

		private readonly Key _item71_5;

		private readonly Key _item71_6;

		private readonly Key _item71_7;

		private readonly Key _item71_8;

		private readonly Key _item72_1;

		private readonly Key _item72_2;

		private readonly Key _item72_5;

		private readonly Key _item72_6;

		private readonly Key _item72_8;

		private readonly Key _item76_1;

		private readonly Key _item76_2;

		private readonly Key _item76_3;

		private readonly Key _item76_4;

		private readonly Key _item76_5;

		private readonly Key _item76_6;

		private readonly Key _item77_1;

		private readonly Key _item80;

		private readonly Key _item81;

		private readonly Key _item82_1;

		private readonly Key _item83;

		private readonly Key _item84;

		private readonly Key _item85;

		private readonly Key _item86;

		private readonly Key _item87;

		private readonly Key _item88;

		private readonly Key _item89;

		private readonly Key _item90;

		private readonly Key _item91;

		private readonly Key _item92;

		private readonly Key _item93;

		private readonly Key _item94;

		private readonly Key _item95;

		private readonly Key _item96;

		private readonly Key _item97;

		/// <summary>
		/// These four keys are built with exactly the same arguments as the four Acd keys below.
		/// Each Class22ItemN property and its Acd counterpart therefore read and write the same
		/// stored value.
		/// </summary>
		private readonly Key _class22Item1;

		private readonly Key _class22Item2;

		private readonly Key _class22Item3;

		private readonly Key _class22Item4;

		private readonly Key _item57;

		/// <summary>
		/// Ringing list built in the constructor from the same station number and database. It is
		/// the only member that is not a Key, an id, the port or the database.
		/// </summary>
		private readonly JaltetraStationRinging _RingingStations;
		
		/// <summary>
		/// Station number parsed from the port's logical number. ID and StationID both return it,
		/// and CompareTo uses it as the second sort key.
		/// </summary>
		private readonly int _id;
		private readonly Key _item2;
		/// <summary>
		/// The Acd keys repeat the four class 22 keys, so a write through an Acd property is the
		/// same write as one through the matching Class22Item property.
		/// </summary>
		private readonly Key _acdTerminalPosition;
		private readonly Key _acdSupTerminalPos;
		private readonly Key _acdStationPriority;
		private readonly Key _acdStationHeadset;
		

		/// <summary>
		/// Store behind every string property, reached through its indexer on each get and set.
		/// CompareTo compares it by reference to tell stations of different databases apart.
		/// </summary>
		private readonly Database _db;
		/// <summary>
		/// Port the station was built from. Port and DeviceDefinition read from it, and the
		/// constructor takes the station number from its LogicalNumber.
		/// </summary>
		private readonly IPortDefinition _port;

		/// <summary>
		/// Both arguments are stored as given. The port is dereferenced at once for LogicalNumber,
		/// so a null port fails here before any field is set. The database is only passed on and
		/// stored, so it is not used until a property is read or written.
		/// </summary>
		internal JaltetraStation(IPortDefinition port, Database db)
		{
			_port = port;
			_db = db;		
			
			// int.Parse throws FormatException for text that is not an integer, OverflowException
			// for a value outside the int range, and ArgumentNullException for null. Any of these
			// leaves no station object. For example, a LogicalNumber of "105" gives tid 105.
			int tid = int.Parse(port.LogicalNumber);
			_id = tid;
			
				// Three-argument keys pair a setting number with the station number. With tid 105,
				// _item2 becomes Key(10,2,105) and _item97 becomes Key(10,97,105). Two stations in
				// one database therefore never share a key in this range, because their numbers
				// differ.
				_item2 = new Key(10,2,tid);
				_item3 = new Key(10,3,tid);
				_item4 = new Key(10,4,tid);
				_item5 = new Key(10,5,tid);
				_item6 = new Key(10,6,tid);
				_item7 = new Key(10,7,tid);
				_item8 = new Key(10,8,tid);
				_item9 = new Key(10,9,tid);
				_item10 = new Key(10,10,tid);
				_item11 = new Key(10,11,tid);
				_item12 = new Key(10,12,tid);
				_item13 = new Key(10,13,tid);
				_item14 = new Key(10,14,tid);
				_item15 = new Key(10,15,tid);
				_item16 = new Key(10,16,tid);
				_item17 = new Key(10,17,tid);
				_item18 = new Key(10,18,tid);
				_item19 = new Key(10,19,tid);
				_item20 = new Key(10,20,tid);
				_item21 = new Key(10,21,tid);
				_item22 = new Key(10,22,tid);
				_item23 = new Key(10,23,tid);
				_item24 = new Key(10,24,tid);
				_item25 = new Key(10,25,tid);
				_item26 = new Key(10,26,tid);
				// No key is built for the number 27 in this run. In its place the ringing list is
				// constructed from the same station number and database.
				_RingingStations = new JaltetraStationRinging(tid, _db);
				_item28 = new Key(10,28,tid);
				_item29 = new Key(10,29,tid);
				_item30 = new Key(10,30,tid);
				_item31 = new Key(10,31,tid);
				_item32 = new Key(10,32,tid);
				_item33 = new Key(10,33,tid);
				_item34 = new Key(10,34,tid);
				_item35 = new Key(10,35,tid);
				// Four-argument keys add a last number to the same first three. With tid 105,
				// _item36_2 is Key(10,36,105,2), a separate record from Key(10,36,105,1).
				_item36_1 = new Key(10,36,tid,1);
				_item36_2 = new Key(10,36,tid,2);
				_item37 = new Key(10,37,tid);
				_item38 = new Key(10,38,tid);
				_item39 = new Key(10,39,tid);
				_item40 = new Key(10,40,tid);
				_item41 = new Key(10,41,tid);
				_item42 = new Key(10,42,tid);
				_item43 = new Key(10,43,tid);
				_item44 = new Key(10,44,tid);
				_item45 = new Key(10,45,tid);
				_item46 = new Key(10,46,tid);
				_item47 = new Key(10,47,tid);
				_item48 = new Key(10,48,tid);
				_item49 = new Key(10,49,tid);
				_item50 = new Key(10,50,tid);
				_item51 = new Key(10,51,tid);
				_item52 = new Key(10,52,tid);
				_item53 = new Key(10,53,tid);
				_item54 = new Key(10,54,tid);
				_item55 = new Key(10,55,tid);
				_item56 = new Key(10,56,tid);
				_item57 = new Key(10,57,tid);
				_item58 = new Key(10,58,tid);
				_item59 = new Key(10,59,tid);
				_item60 = new Key(10,60,tid);
				_item61 = new Key(10,61,tid);
				_item62 = new Key(10,62,tid);
				_item63 = new Key(10,63,tid);
				_item64 = new Key(10,64,tid);
				_item65 = new Key(10,65,tid);
				_item66 = new Key(10,66,tid);
				_item67 = new Key(10,67,tid);
				_item68 = new Key(10,68,tid);
				_item69 = new Key(10,69,tid);
				// The run 70_1 to 70_11 uses the fourth argument from 1 through 11. The same
				// pattern follows for 71 (1 to 8), 72 (1 to 8), 73 (1 to 10), 74 (1 to 4), 75 (1
				// to 4) and 76 (1 to 6).
				_item70_1 = new Key(10,70,tid,1);
				_item70_2 = new Key(10,70,tid,2);
				_item70_3 = new Key(10,70,tid,3);
				_item70_4 = new Key(10,70,tid,4);
				_item70_5 = new Key(10,70,tid,5);
				_item70_6 = new Key(10,70,tid,6);
				_item70_7 = new Key(10,70,tid,7);
				_item70_8 = new Key(10,70,tid,8);
				_item70_9 = new Key(10,70,tid,9);
				_item70_10 = new Key(10,70,tid,10);
				_item70_11 = new Key(10,70,tid,11);
				_item71_1 = new Key(10,71,tid,1);
				_item71_2 = new Key(10,71,tid,2);
				_item71_3 = new Key(10,71,tid,3);
				_item71_4 = new Key(10,71,tid,4);
				_item71_5 = new Key(10,71,tid,5);
				_item71_6 = new Key(10,71,tid,6);
				_item71_7 = new Key(10,71,tid,7);
				_item71_8 = new Key(10,71,tid,8);
				_item72_1 = new Key(10,72,tid,1);
				_item72_2 = new Key(10,72,tid,2);
				_item72_3 = new Key(10,72,tid,3);
				_item72_4 = new Key(10,72,tid,4);
				_item72_5 = new Key(10,72,tid,5);
				_item72_6 = new Key(10,72,tid,6);
				_item72_7 = new Key(10,72,tid,7);
				_item72_8 = new Key(10,72,tid,8);
				_item73_1 = new Key(10,73,tid,1);
				_item73_2 = new Key(10,73,tid,2);
				_item73_3 = new Key(10,73,tid,3);
				_item73_4 = new Key(10,73,tid,4);
				_item73_5 = new Key(10,73,tid,5);
				_item73_6 = new Key(10,73,tid,6);
				_item73_7 = new Key(10,73,tid,7);
				_item73_8 = new Key(10,73,tid,8);
				_item73_9 = new Key(10,73,tid,9);
				_item73_10 = new Key(10,73,tid,10);
				_item74_1 = new Key(10,74,tid,1);
				_item74_2 = new Key(10,74,tid,2);
				_item74_3 = new Key(10,74,tid,3);
				_item74_4 = new Key(10,74,tid,4);
				_item75_1 = new Key(10,75,tid,1);
				_item75_2 = new Key(10,75,tid,2);
				_item75_3 = new Key(10,75,tid,3);
				_item75_4 = new Key(10,75,tid,4);
				_item76_1 = new Key(10,76,tid,1);
				_item76_2 = new Key(10,76,tid,2);
				_item76_3 = new Key(10,76,tid,3);
				_item76_4 = new Key(10,76,tid,4);
				_item76_5 = new Key(10,76,tid,5);
				_item76_6 = new Key(10,76,tid,6);
				_item77_1 = new Key(10,77,tid,1);
				_item78_1 = new Key(10,78,tid,1);
				_item79 = new Key(10,79,tid);
				_item80 = new Key(10,80,tid);
				_item81 = new Key(10,81,tid);
				_item82_1 = new Key(10,82,tid,1);
				_item83 = new Key(10,83,tid);
				_item84 = new Key(10,84,tid);
				_item85 = new Key(10,85,tid);
				_item86 = new Key(10,86,tid);
				_item87 = new Key(10,87,tid);
				_item88 = new Key(10,88,tid);
				_item89 = new Key(10,89,tid);
				_item90 = new Key(10,90,tid);
				_item91 = new Key(10,91,tid);
				_item92 = new Key(10,92,tid);
				_item93 = new Key(10,93,tid);
				_item94 = new Key(10,94,tid);
				_item95 = new Key(10,95,tid);
				_item96 = new Key(10,96,tid);
				_item97 = new Key(10,97,tid);
				// These keys start from 22 instead of 10 and still take the station number as
				// their third argument. With tid 105, _class22Item3 is Key(22,3,105).
				_class22Item1 = new Key(22,1,tid);
				_class22Item2 = new Key(22,2,tid);
				_class22Item3 = new Key(22,3,tid);
				_class22Item4 = new Key(22,4,tid);
				// These are built with the same three arguments as the four lines above.
				// AcdTerminalPosition and Class22Item1 address one record, AcdSupTerminalPos and
				// Class22Item2 another, and so on through AcdStationHeadset and Class22Item4.
				_acdTerminalPosition = new Key(22,1,tid);
				_acdSupTerminalPos = new Key(22,2,tid);
				_acdStationPriority = new Key(22,3,tid);
				_acdStationHeadset = new Key(22,4,tid);
				
		}

		#region ---------- Properties ----------
		/// <summary>
		/// Returns the station number parsed in the constructor and never changes. StationID
		/// returns the same value.
		/// </summary>
		public int ID
		{
			get { return _id; }
		}
		
		
		/// <summary>
		/// Same value as ID, under a second name.
		/// </summary>
		public int StationID 
		{ 
			get { return _id; }
		}

		/// <summary>
		/// Each string property follows one pattern. The getter indexes _db with its key and
		/// returns slot 0 of the result, and the setter assigns that slot. Nothing is cached in
		/// this class, so every get goes to the database again and every set is passed straight to
		/// it.
		/// </summary>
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

		public string Item57 
		{ 
			get 
			{ 
				return _db[_item57][0];  
			}
			set
			{
				_db[_item57][0] = value;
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

		public string Item77_1 
		{ 
			get 
			{ 
				return _db[_item77_1][0];  
			}
			set
			{
				_db[_item77_1][0] = value;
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

		public string Item24 
		{ 
			get 
			{ 
				return _db[_item24][0];  
			}
			set
			{
				_db[_item24][0] = value;
			}
		}

		public string Item29 
		{ 
			get 
			{ 
				return _db[_item29][0];  
			}
			set
			{
				_db[_item29][0] = value;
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

		/// <summary>
		/// The 36 properties use both value slots of their records. Item36_1_1 and Item36_1_2 are
		/// slots 0 and 1 of Key(10,36,tid,1). Item36_2_1 and Item36_2_2 are slots 0 and 1 of
		/// Key(10,36,tid,2).
		/// </summary>
		public string Item36_1_1 
		{ 
			get 
			{ 
				return _db[_item36_1][0];  
			}
			set
			{
				_db[_item36_1][0] = value;
			}
		}

		/// <summary>
		/// Slot 1 of the same record that Item36_1_1 reads at slot 0.
		/// </summary>
		public string Item36_1_2 
		{ 
			get 
			{ 
				return _db[_item36_1][1];  
			}
			set
			{
				_db[_item36_1][1] = value;
			}
		}

		public string Item36_2_1 
		{ 
			get 
			{ 
				return _db[_item36_2][0];  
			}
			set
			{
				_db[_item36_2][0] = value;
			}
		}

		public string Item36_2_2 
		{ 
			get 
			{ 
				return _db[_item36_2][1];  
			}
			set
			{
				_db[_item36_2][1] = value;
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

		public string Item40 
		{ 
			get 
			{ 
				return _db[_item40][0];  
			}
			set
			{
				_db[_item40][0] = value;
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

		public string Item71_8 
		{ 
			get 
			{ 
				return _db[_item71_8][0];  
			}
			set
			{
				_db[_item71_8][0] = value;
			}
		}

		public string Item18 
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

		/// <summary>
		/// Item22_1 and Item22_2 split one record: slot 0 and slot 1 of _item22. This differs from
		/// most properties here, which use only slot 0.
		/// </summary>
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

		/// <summary>
		/// Slot 1 of the _item22 record, next to the slot 0 used by Item22_1.
		/// </summary>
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

		public string Item52 
		{ 
			get 
			{ 
				return _db[_item52][0];  
			}
			set
			{
				_db[_item52][0] = value;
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

		public string Item82_1 
		{ 
			get 
			{ 
				return _db[_item82_1][0];  
			}
			set
			{
				_db[_item82_1][0] = value;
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

		public string Item89 
		{ 
			get 
			{ 
				return _db[_item89][0];  
			}
			set
			{
				_db[_item89][0] = value;
			}
		}

		public string Item90 
		{ 
			get 
			{ 
				return _db[_item90][0];  
			}
			set
			{
				_db[_item90][0] = value;
			}
		}

		public string Item91 
		{ 
			get 
			{ 
				return _db[_item91][0];  
			}
			set
			{
				_db[_item91][0] = value;
			}
		}

		public string Item92 
		{ 
			get 
			{ 
				return _db[_item92][0];  
			}
			set
			{
				_db[_item92][0] = value;
			}
		}

		public string Item93 
		{ 
			get 
			{ 
				return _db[_item93][0];  
			}
			set
			{
				_db[_item93][0] = value;
			}
		}

		public string Item94 
		{ 
			get 
			{ 
				return _db[_item94][0];  
			}
			set
			{
				_db[_item94][0] = value;
			}
		}

		public string Item95 
		{ 
			get 
			{ 
				return _db[_item95][0];  
			}
			set
			{
				_db[_item95][0] = value;
			}
		}

		public string Item96 
		{ 
			get 
			{ 
				return _db[_item96][0];  
			}
			set
			{
				_db[_item96][0] = value;
			}
		}

		/// <summary>
		/// Item97_1 and Item97_2 share the _item97 record as slots 0 and 1, like the Item22 pair.
		/// </summary>
		public string Item97_1 
		{ 
			get 
			{ 
				return _db[_item97][0];  
			}
			set
			{
				_db[_item97][0] = value;
			}
		}

		/// <summary>
		/// Slot 1 of the _item97 record, next to the slot 0 used by Item97_1.
		/// </summary>
		public string Item97_2 
		{ 
			get 
			{ 
				return _db[_item97][1];  
			}
			set
			{
				_db[_item97][1] = value;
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

		public string Item15 
		{ 
			get 
			{ 
				return _db[_item15][0];  
			}
			set
			{
				_db[_item15][0] = value;
			}
		}

		public string Item23 
		{ 
			get 
			{ 
				return _db[_item23][0];  
			}
			set
			{
				_db[_item23][0] = value;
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

		public string Item74_3 
		{ 
			get 
			{ 
				return _db[_item74_3][0];  
			}
			set
			{
				_db[_item74_3][0] = value;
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

		public string Item58 
		{ 
			get 
			{ 
				return _db[_item58][0];  
			}
			set
			{
				_db[_item58][0] = value;
			}
		}

		public string Item59 
		{ 
			get 
			{ 
				return _db[_item59][0];  
			}
			set
			{
				_db[_item59][0] = value;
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

		/// <summary>
		/// Exposes the ringing list built in the constructor, declared as DoorPhoneRingingStations.
		/// There is no setter, so callers can work with the list but cannot replace it on this
		/// station.
		/// </summary>
		public DoorPhoneRingingStations RingingStations 
		{
			get { return _RingingStations; }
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

		/// <summary>
		/// The Item70_ properties each read slot 0 of a different four-argument key. Item70_1 uses
		/// Key(10,70,tid,1), and Item70_11 further down uses Key(10,70,tid,11).
		/// </summary>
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

		public string Item72_7 
		{ 
			get 
			{ 
				return _db[_item72_7][0];  
			}
			set
			{
				_db[_item72_7][0] = value;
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

		public string Item73_6 
		{ 
			get 
			{ 
				return _db[_item73_6][0];  
			}
			set
			{
				_db[_item73_6][0] = value;
			}
		}

		public string Item73_7 
		{ 
			get 
			{ 
				return _db[_item73_7][0];  
			}
			set
			{
				_db[_item73_7][0] = value;
			}
		}

		public string Item73_8 
		{ 
			get 
			{ 
				return _db[_item73_8][0];  
			}
			set
			{
				_db[_item73_8][0] = value;
			}
		}

		public string Item73_9 
		{ 
			get 
			{ 
				return _db[_item73_9][0];  
			}
			set
			{
				_db[_item73_9][0] = value;
			}
		}

		public string Item73_10 
		{ 
			get 
			{ 
				return _db[_item73_10][0];  
			}
			set
			{
				_db[_item73_10][0] = value;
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

		public string Item46 
		{ 
			get 
			{ 
				return _db[_item46][0];  
			}
			set
			{
				_db[_item46][0] = value;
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

		public string Item17 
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

		public string Item60 
		{ 
			get 
			{ 
				return _db[_item60][0];  
			}
			set
			{
				_db[_item60][0] = value;
			}
		}

		public string Item61 
		{ 
			get 
			{ 
				return _db[_item61][0];  
			}
			set
			{
				_db[_item61][0] = value;
			}
		}

		public string Item62 
		{ 
			get 
			{ 
				return _db[_item62][0];  
			}
			set
			{
				_db[_item62][0] = value;
			}
		}

		public string Item63 
		{ 
			get 
			{ 
				return _db[_item63][0];  
			}
			set
			{
				_db[_item63][0] = value;
			}
		}

		public string Item64 
		{ 
			get 
			{ 
				return _db[_item64][0];  
			}
			set
			{
				_db[_item64][0] = value;
			}
		}

		public string Item65 
		{ 
			get 
			{ 
				return _db[_item65][0];  
			}
			set
			{
				_db[_item65][0] = value;
			}
		}

		public string Item66 
		{ 
			get 
			{ 
				return _db[_item66][0];  
			}
			set
			{
				_db[_item66][0] = value;
			}
		}

		public string Item67 
		{ 
			get 
			{ 
				return _db[_item67][0];  
			}
			set
			{
				_db[_item67][0] = value;
			}
		}

		public string Item68 
		{ 
			get 
			{ 
				return _db[_item68][0];  
			}
			set
			{
				_db[_item68][0] = value;
			}
		}

		public string Item69 
		{ 
			get 
			{ 
				return _db[_item69][0];  
			}
			set
			{
				_db[_item69][0] = value;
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

		public string Item72_5 
		{ 
			get 
			{ 
				return _db[_item72_5][0];  
			}
			set
			{
				_db[_item72_5][0] = value;
			}
		}

		public string Item72_6 
		{ 
			get 
			{ 
				return _db[_item72_6][0];  
			}
			set
			{
				_db[_item72_6][0] = value;
			}
		}

		public string Item72_8 
		{ 
			get 
			{ 
				return _db[_item72_8][0];  
			}
			set
			{
				_db[_item72_8][0] = value;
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

		public string Item76_2 
		{ 
			get 
			{ 
				return _db[_item76_2][0];  
			}
			set
			{
				_db[_item76_2][0] = value;
			}
		}

		public string Item76_3 
		{ 
			get 
			{ 
				return _db[_item76_3][0];  
			}
			set
			{
				_db[_item76_3][0] = value;
			}
		}

		public string Item76_4 
		{ 
			get 
			{ 
				return _db[_item76_4][0];  
			}
			set
			{
				_db[_item76_4][0] = value;
			}
		}

		public string Item76_5 
		{ 
			get 
			{ 
				return _db[_item76_5][0];  
			}
			set
			{
				_db[_item76_5][0] = value;
			}
		}

		public string Item76_6 
		{ 
			get 
			{ 
				return _db[_item76_6][0];  
			}
			set
			{
				_db[_item76_6][0] = value;
			}
		}

		/// <summary>
		/// Class22Item1 to Class22Item4 read slot 0 of keys that start from 22. Each one shares its
		/// record with an Acd property further down.
		/// </summary>
		public string Class22Item1 
		{ 
			get 
			{ 
				return _db[_class22Item1][0];  
			}
			set
			{
				_db[_class22Item1][0] = value;
			}
		}

		public string Class22Item2 
		{ 
			get 
			{ 
				return _db[_class22Item2][0];  
			}
			set
			{
				_db[_class22Item2][0] = value;
			}
		}

		public string Class22Item3 
		{ 
			get 
			{ 
				return _db[_class22Item3][0];  
			}
			set
			{
				_db[_class22Item3][0] = value;
			}
		}

		public string Class22Item4 
		{ 
			get 
			{ 
				return _db[_class22Item4][0];  
			}
			set
			{
				_db[_class22Item4][0] = value;
			}
		}		

		/// <summary>
		/// Reads and writes the same record, slot 0 of Key(22,1,tid), as Class22Item1. Setting
		/// either one changes what the other returns.
		/// </summary>
		public string AcdTerminalPosition 
		{ 
			get 
			{ 
				return _db[_acdTerminalPosition][0];  
			}
			set
			{
				_db[_acdTerminalPosition][0] = value;
			}
		}

		/// <summary>
		/// Shares Key(22,2,tid) slot 0 with Class22Item2.
		/// </summary>
		public string AcdSupTerminalPos 
		{ 
			get 
			{ 
				return _db[_acdSupTerminalPos][0];  
			}
			set
			{
				_db[_acdSupTerminalPos][0] = value;
			}
		}

		/// <summary>
		/// Shares Key(22,3,tid) slot 0 with Class22Item3.
		/// </summary>
		public string AcdStationPriority 
		{ 
			get 
			{ 
				return _db[_acdStationPriority][0];  
			}
			set
			{
				_db[_acdStationPriority][0] = value;
			}
		}

		/// <summary>
		/// Shares Key(22,4,tid) slot 0 with Class22Item4.
		/// </summary>
		public string AcdStationHeadset 
		{ 
			get 
			{ 
				return _db[_acdStationHeadset][0];  
			}
			set
			{
				_db[_acdStationHeadset][0] = value;
			}
		}		

		/// <summary>
		/// Returns the port passed to the constructor. The station number was taken from its
		/// LogicalNumber at that time and is not read again.
		/// </summary>
		public IPortDefinition Port 
		{ 
			get { return _port; }

		}

		/// <summary>
		/// Read from the port on each call rather than copied at construction, so it reflects
		/// whatever the port returns at that moment.
		/// </summary>
		public String DeviceDefinition 
		{ 
			get { return _port.DeviceDefinition; }

		}

		/// <summary>
		/// Implemented explicitly, so it is reachable only through an IComparable reference, as
		/// when sorting through that interface. Any argument that is not a JaltetraStation, null
		/// included, returns -1, which places this station before it.
		/// </summary>
		int IComparable.CompareTo(object other)
		{
			if(!(other is JaltetraStation))
				return -1;
			
			JaltetraStation os = (JaltetraStation) other;
			
			// The object casts make this a reference comparison, so two distinct Database
			// instances count as different even if they would compare equal otherwise. Stations of
			// different databases are then ordered by the difference of the databases' hash codes,
			// which keeps one database's stations grouped together.
			if((object)this._db != (object)os._db) 
				return this._db.GetHashCode() - os._db.GetHashCode();

			// Within one database, order follows the station number. For example, comparing
			// station 105 with station 98 returns 7, a positive value, so 105 sorts after 98.
			if(this._id != os._id) 
				return this._id - os._id;

			// Same database object and same number count as equal. This holds even for two
			// separate instances, and the ports they were built from are not compared.
			return 0;
		}
		#endregion
	}
}
