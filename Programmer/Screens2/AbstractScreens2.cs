/*
 * Defines concrete configuration screens, each built on a shared screen base. The constructors set
 * a caption and register column binders that tie a database key or item number to a row property
 * name. Some grid screens override GetDataSource to build arrays of small private row objects,
 * whose properties read and write database fields through a stored Key; the grid binds columns to
 * those properties by name. Other screens only pass fixed keys or a fixed number to their base
 * constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;


namespace Programmer.Screens2
{
	public class CBBlockFile1CongestionLevel3Screen : AbstractFormScreen
	{
		/// <summary>
		/// The base constructor receives five keys that share one ClassID and the same leading
		/// indices, differing only in the last index, 1 through 5.
		/// </summary>
		public CBBlockFile1CongestionLevel3Screen()
			: base(
			new Key(new ClassID(PelbetroBlock.CBBlockFile1, (int)CBBlockFile1Class.CallVectors, (int)CBBlockFile1Class.EqualAccess), 6, 3, 1),
			new Key(new ClassID(PelbetroBlock.CBBlockFile1, (int)CBBlockFile1Class.CallVectors, (int)CBBlockFile1Class.EqualAccess), 6, 3, 2),
			new Key(new ClassID(PelbetroBlock.CBBlockFile1, (int)CBBlockFile1Class.CallVectors, (int)CBBlockFile1Class.EqualAccess), 6, 3, 3),
			new Key(new ClassID(PelbetroBlock.CBBlockFile1, (int)CBBlockFile1Class.CallVectors, (int)CBBlockFile1Class.EqualAccess), 6, 3, 4),
			new Key(new ClassID(PelbetroBlock.CBBlockFile1, (int)CBBlockFile1Class.CallVectors, (int)CBBlockFile1Class.EqualAccess), 6, 3, 5)
			) { }
	}

	public class AcdGroupNumberingScreen : AcdGroupDataAbstractScreen
	{
		public AcdGroupNumberingScreen()
		{
			this.CaptionText = "Acd Grp Access Numbering";

			// Auto-increment on paste and the width are chained onto the descriptor before
			// Binders.Add receives it.
			Binders.Add(
				new ColumnBindingDescriptor(new ItemNumber(19, 1), "GroupAccessCode").
				SetAutoIncrementOnPaste().
				SetWidth(80)
			);
		}
	}

	public class TrunkISDNScreen : TrunkAbstractScreen
	{
		public TrunkISDNScreen()
		{
			this.CaptionText = "ISDN Trunks";

			Binders.Add(
				new ColumnBindingDescriptor(new Key(1, 3), "DeviceDefinition").
				SetReadOnly()
			);
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 8), "DialType"));

			Binders.Add(new ColumnBindingDescriptor(new Key(11, 70, 0, 6), "ISDNCoding"));	//PRI/BRI Mode

			Binders.Add(new ColumnBindingDescriptor(new Key(11, 73, 0, 2), "ProtocolType"));

			Binders.Add(new ColumnBindingDescriptor(new Key(11, 74, 0, 1), "InterfaceID"));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 74, 0, 2), "DChannelID"));

			// NSFIncoming uses the same item 70 as ISDNCoding, at a different last index (3
			// instead of 6).
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 70, 0, 3), "NSFIncoming"));

			Binders.Add(new ColumnBindingDescriptor(new Key(11, 77, 0, 1), "SPID1").SetWidth(100));
			Binders.Add(new ColumnBindingDescriptor(new Key(11, 77, 0, 2), "SPID2").SetWidth(100));
		}

		/// <summary>
		/// Rows come from SettingsFactory.GetISDNTrunks for the given database.
		/// </summary>
		protected override IList GetDataSource(Database database)
		{
			SettingsFactory factory = new SettingsFactory(database);

			return factory.GetISDNTrunks();
		}
	}

	public class SystemVMAAPacketCodesScreen : AbstractGridScreen
	{
		public SystemVMAAPacketCodesScreen()
		{
			this.CaptionText = "System VM/AA Packet Codes";
			this.AllowSorting = false;
			
			DataGridTextBoxColumn dataGridTextBoxColumn = new DataGridTextBoxColumn();
			dataGridTextBoxColumn.HeaderText = "VM/AA Packet Codes";
			dataGridTextBoxColumn.MappingName = "PacketNo";
			dataGridTextBoxColumn.ReadOnly = true;
			dataGridTextBoxColumn.Width = 450;

			// The read-only PacketNo column becomes the row header, so each row is labelled by the
			// packet's field description.
			this.RowHeaderStyle = dataGridTextBoxColumn;
			// Late binding asks getColumn2Metadata for the Packet cell's metadata row by row,
			// because each packet key can carry its own field metadata.
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 77), "Packet").SetLateBinding(new DataGridLateBindingFieldColumn.MetadataRequest(getColumn2Metadata)).SetHeaderText("Packet"));
		}

		protected override IList GetDataSource(Database database)
		{
			Database db = database;
			// The row count is the element count of item 77 in class 4, capped at 25: 30 elements
			// give 25 rows, 10 give 10.
			int packets = db.Metadata.Classes[4].Items[77].Elements.Count;
			if (packets > 25)
			{
				packets = 25;
			}

			PacketCode[] returnArray = new PacketCode[packets];

			for (int i = 0; i < packets; i++)
			{
				// Packet numbers start at 1, so array slot 0 holds packet 1.
				returnArray[i] = new PacketCode(i + 1, db);
			}

			return returnArray;
		}

		private FieldMetadata getColumn2Metadata(int row)
		{
			// The row index must fall inside ListManager.List, whose entries are the PacketCode
			// objects built by GetDataSource.
			return ((PacketCode)this.ListManager.List[row]).PacketMetadata;
		}

		private class PacketCode : IObjectID
		{
			readonly Database _db;
			readonly int _packetNo;
			readonly Key _packet;

			public PacketCode(int packetNo, Database db)
			{
				this._db = db;
				this._packetNo = packetNo;

				// Packet 25 on metadata with major version 2564 is read from element 64; every
				// other packet uses its own number as the element.
				if ((packetNo == 25) && (db.Metadata.Version.Major == 2564))
				{
					this._packet = new Key(4, 77, 64);
				}
				else
				{
					this._packet = new Key(4, 77, packetNo);
				}
			}

			#region IObjectID Members

			public int ID
			{
				get { return this._packetNo; }
			}

			#endregion

			public string PacketNo
			{
				get
				{
					// The header text is the description of the first field in this packet's
					// record.
					return this._db[this._packet].Metadata.FirstField.Description;
				}
			}

			/// <summary>
			/// Reads and writes go to field 0 of the packet's record, so a grid edit changes the
			/// database directly.
			/// </summary>
			public string Packet
			{
				get
				{
					return this._db[this._packet][0];
				}
				set
				{
					this._db[this._packet][0] = value;
				}
			}

			public FieldMetadata PacketMetadata
			{
				get
				{
					return this._db[this._packet].Metadata.FirstField;
				}
			}
		}
	}

	public class SystemTextMsgListScreen : AbstractGridScreen
	{
		public SystemTextMsgListScreen()
		{
			this.CaptionText = "System Text Messages";

			DataGridTextBoxColumn gridColumn = new DataGridTextBoxColumn();
			gridColumn.HeaderText = "Msg #";
			gridColumn.MappingName = "MessageNo";
			gridColumn.ReadOnly = true;
			gridColumn.Width = 40;

			this.RowHeaderStyle = gridColumn;
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(2, 20), "TextMessage"));
		}

		protected override IList GetDataSource(Database database)
		{
			Database db = database;
			// The row count is the first dimension of item 20 in class 2.
			int maxMessage = db.Metadata.Classes[2].Items[20].Dimensions[0];

			SystemTextMsg[] returnArray = new SystemTextMsg[maxMessage];

			for (int msg = 0; msg < maxMessage; msg++)
			{
				returnArray[msg] = new SystemTextMsg(msg, db);
			}

			return returnArray;
		}

		private class SystemTextMsg : IObjectID
		{
			readonly Database _db;
			readonly int _messageNo;
			readonly Key _textMsg;

			/// <summary>
			/// messageNo is zero-based while the key's element is one-based: message 0 maps to
			/// element 1.
			/// </summary>
			public SystemTextMsg(int messageNo, Database db)
			{
				this._db = db;
				this._messageNo = messageNo;
				this._textMsg = new Key(2, 20, messageNo + 1);
			}

			/// <summary>
			/// The header shows the zero-based number, so the row labelled 0 has ID 1.
			/// </summary>
			public int MessageNo
			{
				get { return this._messageNo; }
			}

			#region IObjectID Members

			public int ID
			{
				get { return this._messageNo + 1; }
			}

			#endregion

			public string TextMessage
			{
				get
				{
					return this._db[this._textMsg][0];
				}
				set
				{
					this._db[this._textMsg][0] = value;
				}
			}
		}
	}

	public class StationOffHookParamScreen : StationAbstractScreen
	{
		public StationOffHookParamScreen()
		{
			this.CaptionText = "Station Off-Hook Parameters";

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 8), "OffHookICM"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 10), "HFlashTiming"));
			// Shares item 10,10 with HFlashTiming but selects field 1 of it.
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 10), "HFlashGuardTime").SetFieldNumber(1).SetHeaderText("HFlash Guard Time"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 35), "OffHookCOAnsw"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 43), "OffHookSign"));

			// The three timers share item 74 and differ only by the last key index: 1, 2 and 5.
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 74, 0, 1), "HoldRecallTimer"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 74, 0, 2), "CampOnRecallTimer"));
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 74, 0, 5), "ScreenRevertTimer"));
		}
	}

	public class StationFeatureAccessScreen : StationAbstractScreen
	{
		public StationFeatureAccessScreen()
		{
			this.CaptionText = "Station Feature Access";

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 6), "DISAService"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 11), "DMComm"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 24), "SystemSpeedAccess"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 29), "PresetDial"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 31), "EqualAccess"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 36), "AnswerHold"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 37), "HoldRecall"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 38), "PagingAccess"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 40), "BargeInStation"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 41), "BusyOverride"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 42), "DND"));
		}
	}

	public class OptimizedRoutingMainRemote9 : OptimizedRoutingMainBaseScreen
	{
		/// <summary>
		/// Passes 9 to the routing base constructor; the next class passes 16.
		/// </summary>
		public OptimizedRoutingMainRemote9() : base(9) { }
	}

	public class OptimizedRoutingMainRemote16: OptimizedRoutingMainBaseScreen
	{
		public OptimizedRoutingMainRemote16() : base(16) { }
	}
}
