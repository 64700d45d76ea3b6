using System;
using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
	/// <summary>
	/// The cards (item 1.8) of the slot picked on the cabinet: all cards until CardNumbers names
	/// some. Reports a card type change (SelectionChanged), the card of the current row
	/// (RowChanged) and the cards reset to their defaults (DeleteRows).
	/// </summary>
	public class PortCardScreen : AbstractGridScreen
	{
		private Database _db;
		/// <summary>
		/// Empty means every card of item 1.8.
		/// </summary>
		private int[] _cardNumbers = new int[0];

		public delegate void SelectionCallback();
		public delegate void RowChangeCallback(int card);
		public event SelectionCallback SelectionChanged;
		public event RowChangeCallback RowChanged;
		public event RowChangeCallback DeleteRows;

		public PortCardScreen() : this(true)
		{
		}

		/// <summary>
		/// Passing false leaves out the Sys. Name column. Only subclasses can do that.
		/// </summary>
		protected PortCardScreen(bool systemName)
		{
			CaptionText = "Cards";
			DataGridColumnStyle rhs = new DataGridTextBoxColumn();
			rhs.HeaderText = "Card #";
			rhs.MappingName = "ID";
			rhs.ReadOnly = true;
			rhs.Width = 45;
			RowHeaderStyle = rhs;
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 8), "CardType").SetHeaderText("Type").SetWidth(90));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 8), "CardParameter1").SetFieldNumber(1).SetHeaderText("Parameter 1").SetWidth(80));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(1, 8), "CardParameter2").SetFieldNumber(2).SetHeaderText("Parameter 2").SetWidth(80));
			Binders.Add(new ColumnBindingDescriptor(new Key(31, 11), "SystemNumber").SetWidth(50).SetHeaderText("Sys. No.").SetReadOnly());
			if (systemName)
				Binders.Add(new ColumnBindingDescriptor(new Key(31, 11), "SystemName").SetWidth(100).SetHeaderText("Sys. Name").SetReadOnly());
			CurrentCellChanged += new EventHandler(grid_CurrentCellChanged);
		}

		protected override IList GetDataSource(Database database)
		{
			// The database is kept so that CardNumbers can rebuild the rows later.
			_db = database;
			return cards(_cardNumbers);
		}

		public int[] CardNumbers
		{
			get { return _cardNumbers; }
			set
			{
				_cardNumbers = value;
				// Before the first GetDataSource, the numbers are only stored and are used when
				// the grid binds.
				if (_db != null)
					DataSource = cards(value);
			}
		}

		/// <summary>
		/// The named cards; no names give every card.
		/// </summary>
		private IList cards(int[] numbers)
		{
			if (numbers.Length == 0)
			{
				// Card numbers 1 to n, where n is the first dimension of item 1.8. For example, 8
				// elements give cards 1 to 8.
				numbers = new int[_db.Metadata[1][8].Dimensions[0]];
				for (int i = 0; i < numbers.Length; i++)
					numbers[i] = i + 1;
			}
			ArrayList list = new ArrayList(numbers.Length);
			foreach (int number in numbers)
				list.Add(createCard(number, _db));
			return list;
		}

		/// <summary>
		/// Subclasses supply their own row type. RowChanged and DeleteRows read its IObjectID.ID as
		/// the card number.
		/// </summary>
		protected virtual IObjectID createCard(int number, Database database)
		{
			EcsCardDefinition card = new EcsCardDefinition(number, database);
			// A type change on any card surfaces as this screen's SelectionChanged.
			card.SelectionChanged += new EcsCardDefinition.SelectionCallback(onSelectionChanged);
			return card;
		}

		protected void onSelectionChanged()
		{
			if (SelectionChanged != null)
				SelectionChanged();
		}

		private void grid_CurrentCellChanged(object sender, EventArgs e)
		{
			// A current row at or past the end of the list raises nothing.
			if (RowChanged != null && ListManager != null && CurrentCell.RowNumber < ListManager.Count)
				RowChanged(((IObjectID) ListManager.List[CurrentCell.RowNumber]).ID);
		}

		public override void SetSelectedToDefault(Database database)
		{
			// The base resets first. Then every selected row, and the current row, is reported
			// once by card ID. With no DeleteRows listener the loop does not run.
			base.SetSelectedToDefault(database);
			for (int row = 0; DeleteRows != null && row < ListManager.Count; row++)
			{
				if (IsSelected(row) || row == CurrentCell.RowNumber)
					DeleteRows(((IObjectID) ListManager.List[row]).ID);
			}
		}
	}
}
