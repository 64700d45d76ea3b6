/*
 * Shows the incoming table of class 9 as a form of the shared items (9,4) and (9,5) above three
 * grids that are stacked in the same place, one each for day rows, night rows and both kinds
 * interleaved. The radio buttons pick the visible grid through the grid stored in each button's
 * Tag. Each grid builds row objects that map their columns to database cells. A cell's key is (9,
 * item, e1, e2), where e1 is 1 for day and 2 for night and e2 is the table number. A
 * country-and-version check on the metadata chooses between two row types, which store the
 * conversion access number in different items.
 */
namespace Programmer.Screens2
{
	#region 使用するネームスペース

	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Pelbetro.Data;
	using Pelbetro.DB;
	using Pelbetro.Metadata;
	using Programmer.Controls;

	#endregion

	/// <summary>COインカミングサービス の概要の説明です。</summary>
	public class COIncomingDIDMasterScreen : AbstractMasterScreen
	{
		private System.Windows.Forms.Panel navbar;
		private GeneralScreen general;
		private BothScreen both;
		private NightScreen night;
		private DayScreen day;
		private System.Windows.Forms.RadioButton radioBoth;
		private System.Windows.Forms.RadioButton radioNight;
		private System.Windows.Forms.RadioButton radioDay;
		private System.ComponentModel.Container components;

		#region 基底クラスのメソッドのオーバーライド

		public COIncomingDIDMasterScreen()
		{
			InitializeComponent();

			// タグにラジオボタンが動作する画面を登録しておく。
			this.radioBoth.Tag = this.both;
			this.radioDay.Tag = this.day;
			this.radioNight.Tag = this.night;
		}

		/// <summary>クリーンアップ処理: 使用中のリソースをすべてクリーンアップします。</summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form デザイナで生成されたコード

		/// <summary>Windows フォーム デザイナでサポートされているメソッドです。このメソッドの内容をエディタで変更しないでください。</summary>
		private void InitializeComponent()
		{
			this.both = new COIncomingDIDMasterScreen.BothScreen();
			this.night = new COIncomingDIDMasterScreen.NightScreen();
			this.day = new COIncomingDIDMasterScreen.DayScreen();
			this.navbar = new System.Windows.Forms.Panel();
			this.radioBoth = new System.Windows.Forms.RadioButton();
			this.radioNight = new System.Windows.Forms.RadioButton();
			this.radioDay = new System.Windows.Forms.RadioButton();
			this.general = new COIncomingDIDMasterScreen.GeneralScreen();
			this.both.BeginInit();
			this.night.BeginInit();
			this.day.BeginInit();
			this.navbar.SuspendLayout();
			this.SuspendLayout();
			this.both.AllowDrop = true;
			this.both.AllowSorting = false;
			this.both.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.both.BackgroundColor = System.Drawing.SystemColors.Control;
			this.both.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.both.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.both.CaptionText = "CO Incoming DID Ringing";
			this.both.CaptionVisible = false;
			this.both.DataMember = "";
			this.both.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.both.Location = new System.Drawing.Point(0, 88);
			this.both.Name = "both";
			this.both.RowHeaderWidth = 59;
			this.both.Size = new System.Drawing.Size(500, 412);
			this.both.TabIndex = 2;
			this.both.Visible = false;
			this.night.AllowDrop = true;
			this.night.AllowSorting = false;
			this.night.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.night.BackgroundColor = System.Drawing.SystemColors.Control;
			this.night.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.night.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.night.CaptionText = "CO Incoming DID Ringing";
			this.night.CaptionVisible = false;
			this.night.DataMember = "";
			this.night.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.night.Location = new System.Drawing.Point(0, 88);
			this.night.Name = "night";
			this.night.RowHeaderWidth = 59;
			this.night.Size = new System.Drawing.Size(500, 412);
			this.night.TabIndex = 1;
			this.night.Visible = false;
			this.day.AllowDrop = true;
			this.day.AllowSorting = false;
			this.day.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.day.BackgroundColor = System.Drawing.SystemColors.Control;
			this.day.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.day.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.day.CaptionText = "CO Incoming DID Ringing";
			this.day.CaptionVisible = false;
			this.day.DataMember = "";
			this.day.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.day.Location = new System.Drawing.Point(0, 88);
			this.day.Name = "day";
			this.day.RowHeaderWidth = 59;
			this.day.Size = new System.Drawing.Size(500, 412);
			this.day.TabIndex = 0;
			this.navbar.Controls.Add(this.radioBoth);
			this.navbar.Controls.Add(this.radioNight);
			this.navbar.Controls.Add(this.radioDay);
			this.navbar.Location = new System.Drawing.Point(0, 0);
			this.navbar.Name = "navbar";
			this.navbar.Size = new System.Drawing.Size(128, 72);
			this.navbar.TabIndex = 4;
			this.radioBoth.Location = new System.Drawing.Point(16, 44);
			this.radioBoth.Name = "radioBoth";
			this.radioBoth.Size = new System.Drawing.Size(100, 20);
			this.radioBoth.TabIndex = 7;
			this.radioBoth.Text = "Day/Night";
			this.radioBoth.CheckedChanged += new System.EventHandler(this.radioButtonCheckedChanged);
			this.radioNight.Location = new System.Drawing.Point(16, 24);
			this.radioNight.Name = "radioNight";
			this.radioNight.Size = new System.Drawing.Size(100, 20);
			this.radioNight.TabIndex = 6;
			this.radioNight.Text = "Night Ringing";
			this.radioNight.CheckedChanged += new System.EventHandler(this.radioButtonCheckedChanged);
			this.radioDay.Checked = true;
			this.radioDay.Location = new System.Drawing.Point(16, 4);
			this.radioDay.Name = "radioDay";
			this.radioDay.Size = new System.Drawing.Size(100, 20);
			this.radioDay.TabIndex = 5;
			this.radioDay.TabStop = true;
			this.radioDay.Text = "Day Ringing";
			this.radioDay.CheckedChanged += new System.EventHandler(this.radioButtonCheckedChanged);
			this.general.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.general.AutoScroll = true;
			this.general.CaptionText = "";
			this.general.CaptionVisible = false;
			this.general.Location = new System.Drawing.Point(152, 0);
			this.general.Name = "general";
			this.general.Size = new System.Drawing.Size(348, 88);
			this.general.TabIndex = 2;
			this.CaptionVisible = false;
			this.Controls.Add(this.navbar);
			this.Controls.Add(this.general);
			this.Controls.Add(this.both);
			this.Controls.Add(this.night);
			this.Controls.Add(this.day);
			this.Name = "COIncomingDIDMasterScreen";
			this.Size = new System.Drawing.Size(500, 500);
			this.Controls.SetChildIndex(this.day, 0);
			this.Controls.SetChildIndex(this.night, 0);
			this.Controls.SetChildIndex(this.both, 0);
			this.Controls.SetChildIndex(this.general, 0);
			this.Controls.SetChildIndex(this.navbar, 0);
			this.both.EndInit();
			this.night.EndInit();
			this.day.EndInit();
			this.navbar.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		#region イベントハンドラ (ユーザインタフェィス関連)

		/// <summary>Day/NightラジオボタンとRingingモードの対応を制御します。</summary>
		private void radioButtonCheckedChanged(object sender, EventArgs e)
		{
			// The event is raised both for a button losing the check and for one gaining it. Each
			// call first hides all three grids. It then shows the sender's grid only when the
			// sender is now checked, so a call from a button being unchecked leaves all three
			// grids hidden.
			RadioButton button = (RadioButton) sender;
			Control screen = (Control) button.Tag;

			// いったん隠してから、チェックボタンの状態に合わせて表示する画面を切り替えます。
			this.day.Visible = false;
			this.night.Visible = false;
			this.both.Visible = false;
			screen.Visible = button.Checked;
		}

		#endregion

		#region 使用しているユーザインタフェィス部品: サブ画面コンポーネント

		/// <summary>インカミングテーブルの共通設定エリアで使用するサブ画面コンポーネント。</summary>
		private sealed class GeneralScreen : AbstractFormScreen
		{
			/// <summary>
			/// The form area edits the two items (9,4) and (9,5), which are not indexed by table
			/// row.
			/// </summary>
			public GeneralScreen()
				: base(new Key(9, 4), new Key(9, 5))
			{
			}
		}

		/// <summary>インカミングテーブルのエリアで使用するサブ画面コンポーネント。</summary>
		private abstract class BaseScreen : AbstractGridScreen
		{
			/// <summary>
			/// Sorting stays off, so rows keep the order PrepareDataSource builds. BothScreen's
			/// KeyForCell works out day or night from the row position, which only holds in that
			/// order. The row header is the read-only TableIDStr.
			/// </summary>
			public BaseScreen()
			{
				this.AllowSorting = false;

				DataGridTextBoxColumn headerStyle = new DataGridTextBoxColumn();
				headerStyle.HeaderText = "Table #";
				headerStyle.MappingName = "TableIDStr";
				headerStyle.ReadOnly = true;
				headerStyle.Width = 45;
				this.RowHeaderStyle = headerStyle;
			}

			/// <summary>
			/// Both arrays are indexed by the e1 value, where 1 is day and 2 is night; index 0 is
			/// unused. BlankSuffixes serves screens that show only one kind, so their headers show
			/// just the number.
			/// </summary>
			static readonly string[] Suffixes = new string[]{ null, " day", " night" };
			static readonly string[] BlankSuffixes = new string[]{ null, "", "" };

			public override Key[] GetElementKeys()
			{
				return new Key[] { new Key(9, 1), new Key(9, 2), new Key(9, 3) };
			}

			protected IRowData[] PrepareDataSource(Database database, params int[] e1Values)
			{
				// 複数のリングを表示する場合は、Day/Nightの区分を追加します。
				int count = database.Metadata.Classes[9].Items[1].Dimensions[1];
				// For example, with e1Values {1, 2} and e2 = 3 the header reads "3 day" or "3
				// night". With {2} alone it reads "3".
				string[] suffixes = (e1Values.Length > 1) ? Suffixes : BlankSuffixes;
				// There is one row per table number for each e1 value, so the row count is the
				// size of dimension 1 of item (9,1) times the number of e1 values.
				IRowData[] data = new IRowData[count * e1Values.Length];

				// ROMバージョンによって、データレイアウトが異なります。
				if (database.Metadata.Version.Country == CountryCode.JP && database.Metadata.Version.Major < 2562)
				{
					// 日本向けの古いROMバージョンなら、
					Binders.Add(new ColumnBindingDescriptor(new ItemNumber(9, 1), "IncomingNo").SetAutoIncrementOnPaste());
					// In the old layout the access number is field 1 of item 1, so it shares a
					// cell with IncomingNo, and the priority is field 0 of item 2.
					Binders.Add(new ColumnBindingDescriptor(new ItemNumber(9, 1), "ConversionAccessNo").SetFieldNumber(1).SetAutoIncrementOnPaste().SetHeaderText("Conversion (Access No.)"));
					Binders.Add(new ColumnBindingDescriptor(new ItemNumber(9, 2), "ConversionPriority").SetAutoIncrementOnPaste().SetHeaderText("MBOX/NSC/ACD Priority"));
					Binders.Add(new ColumnBindingDescriptor(new ItemNumber(9, 3), "NumberID"));

					for (int i = 0; i < count; i++)
					{
						for (int j = 0; j < e1Values.Length; j++)
						{
							int e1 = e1Values[j];
							int e2 = 1 + i;
							// Rows are interleaved as j + i × n. With {1, 2} and count 2 the order
							// is (1,1), (2,1), (1,2), (2,2), meaning day then night for each table
							// number. suffixes[e1] requires every e1 to be 1 or 2.
							data[j + i * e1Values.Length] = new OldRowData(database, e1, e2, suffixes[e1]);
						}
					}
				}
				else
				{
					// それ以外なら、
					Binders.Add(new ColumnBindingDescriptor(new ItemNumber(9, 1), "IncomingNo").SetAutoIncrementOnPaste());
					// In the newer layout the access number and the priority are fields 0 and 1 of
					// the same item 2 cell.
					Binders.Add(new ColumnBindingDescriptor(new ItemNumber(9, 2), "ConversionAccessNo").SetAutoIncrementOnPaste());
					Binders.Add(new ColumnBindingDescriptor(new ItemNumber(9, 2), "ConversionPriority").SetFieldNumber(1).SetAutoIncrementOnPaste());
					Binders.Add(new ColumnBindingDescriptor(new ItemNumber(9, 3), "NumberID"));

					for (int i = 0; i < count; i++)
						for (int j = 0; j < e1Values.Length; j++)
						{
							int e1 = e1Values[j];
							int e2 = 1 + i;
							data[j + i * e1Values.Length] = new RowData(database, e1, e2, suffixes[e1]);
						}
				}

				return data;
			}
		}

		/// <summary>インカミングテーブルの昼間着信を表示/設定するサブ画面コンポーネント。</summary>
		private sealed class DayScreen : BaseScreen
		{
			protected override IList GetDataSource(Database database)
			{
				// When the metadata has no class 9, no data source is built.
				if (database.Metadata.Classes[9] == null) return null;

				return new DataGridBindingList(PrepareDataSource(database, 1), "ID");
			}

			protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
			{
				Key key = base.KeyForCell(row, col, style);
				// The base key's E1 is moved into the second index and the first index is fixed at
				// 1, which matches the (9, item, e1, e2) keys used by the row objects.
				return new Key(key.Class, key.Item, 1, key.E1);
			}
		}

		/// <summary>インカミングテーブルの夜間着信を表示/設定するサブ画面コンポーネント。</summary>
		private sealed class NightScreen : BaseScreen
		{
			protected override IList GetDataSource(Database database)
			{
				if (database.Metadata.Classes[9] == null) return null;

				return new DataGridBindingList(PrepareDataSource(database, 2), "ID");
			}

			protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
			{
				Key key = base.KeyForCell(row, col, style);
				return new Key(key.Class, key.Item, 2, key.E1);
			}
		}

		/// <summary>インカミングテーブルの昼間/夜間着信をまとめて表示/設定するサブ画面コンポーネント。</summary>
		private sealed class BothScreen : BaseScreen
		{
			protected override IList GetDataSource(Database database)
			{
				if (database.Metadata.Classes[9] == null) return null;

				// Day/Nightの数すなわち、2倍の個数のデータソースを作る
				return this.PrepareDataSource(database, 1, 2);
			}

			protected override Key KeyForCell(int row, int col, DataGridAbstractFieldColumn style)
			{
				Key key = base.KeyForCell(row, col, style);
				// Rows are interleaved day then night, so row 0 maps to e1 1, row 1 to e1 2, and
				// row 4 back to e1 1.
				int e1 = (1 + row % 2);
				return new Key(key.Class, key.Item, e1, key.E1);
			}
		}

		/// <summary>
		/// インカミングテーブルのデータ一行の表形式を表現しているオブジェクト。行番号ごとにKeyなどインデックスを保持しているのも大変なので、行を表現するクラス。
		/// ROMバージョンによって、このクラスかOldRowDataクラスのインスタンスを作成します。
		/// </summary>
		private sealed class RowData : IRowData
		{
			readonly Database _db;
			readonly int _e2;
			readonly string _idParam;

			readonly Key _incomingNo;
			readonly Key _conversionNo;
			readonly Key _numberID;

			public RowData(Database db, int e1, int e2, string idParam)
			{
				this._db = db;
				this._e2 = e2;
				this._idParam = idParam;

				// Each row holds one key per item at its (e1, e2). Every property reads or writes
				// one field of one of these keys through the database indexer.
				this._incomingNo = new Key(9, 1, e1, e2);
				this._conversionNo = new Key(9, 2, e1, e2);
				this._numberID = new Key(9, 3, e1, e2);
			}

			/// <summary>
			/// For example, e2 = 3 with " night" gives "3 night". A null suffix adds nothing, so
			/// the result is "3".
			/// </summary>
			public string TableIDStr { get { return _e2 + _idParam; } }

			/// <summary>DataGrid でソートするためのプロパティです。</summary>
			public int ID { get { return _e2; } }

			public string IncomingNo
			{
				get { return _db[_incomingNo][0]; }
				set { _db[_incomingNo][0] = value; }
			}
			public string ConversionAccessNo
			{
				get { return _db[_conversionNo][0]; }
				set { _db[_conversionNo][0] = value; }
			}
			/// <summary>
			/// The priority is field 1 of the same item 2 cell that holds the access number in
			/// field 0.
			/// </summary>
			public string ConversionPriority
			{
				get { return _db[_conversionNo][1]; }
				set { _db[_conversionNo][1] = value; }
			}
			public string NumberID
			{
				get { return _db[_numberID][0]; }
				set { _db[_numberID][0] = value; }
			}
		}
		/// <summary>
		/// RowDataと同じ一行のデータ表現だが、ROMバージョンが違うコンバージョン表記を持つ方言用のクラス。
		///
		/// 注意：アクセス番号は受信番号のKeyの2番目のフィールド、優先順位はコンバージョンのKeyの最初のフィールドに格納されています。
		/// </summary>
		private sealed class OldRowData : IRowData
		{
			readonly Database _db;
			readonly int _e2;
			readonly string _idParam;

			readonly Key _incomingNo;
			readonly Key _conversionNo;
			readonly Key _numberID;

			public OldRowData(Database db, int e1, int e2, string idParam)
			{
				this._db = db;
				this._e2 = e2;
				this._idParam = idParam;

				this._incomingNo = new Key(9, 1, e1, e2);
				this._conversionNo = new Key(9, 2, e1, e2);
				this._numberID = new Key(9, 3, e1, e2);
			}

			public string TableIDStr { get { return _e2 + _idParam; } }

			/// <summary>DataGrid でソートするためのプロパティです。</summary>
			public int ID { get { return _e2; } }

			public string IncomingNo
			{
				get { return _db[_incomingNo][0]; }
				set { _db[_incomingNo][0] = value; }
			}
			public string ConversionAccessNo
			{
				// This reads the same cell as IncomingNo, one field further on, so writes to
				// either property change the same item 1 entry.
				get { return _db[_incomingNo][1]; }
				set { _db[_incomingNo][1] = value; }
			}
			public string ConversionPriority
			{
				get { return _db[_conversionNo][0]; }
				set { _db[_conversionNo][0] = value; }
			}
			public string NumberID
			{
				get { return _db[_numberID][0]; }
				set { _db[_numberID][0] = value; }
			}
		}

		/// <summary>RowDataとOldRowDataの共通インタフェースです。</summary>
		private interface IRowData : IObjectID
		{
			/// <summary>
			/// This is read-only because it only feeds the row header. The other four properties
			/// are the bound, editable columns.
			/// </summary>
			string TableIDStr { get; }
			string IncomingNo { get; set; }
			string ConversionAccessNo { get; set; }
			string ConversionPriority { get; set; }
			string NumberID { get; set; }
		}

		#endregion
	}
}
