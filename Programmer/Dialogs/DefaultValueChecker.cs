/*
 * Lists every non-null class of the database metadata in a drop-down and takes an element 1 number
 * from 0 to 9999. After OK, the caller reads the choice back through GetClazz and GetE1.
 */
using System;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

namespace Programmer.Dialogs
{
	/// <summary>
	/// Chooses the class whose values are compared with the factory defaults, and for a class
	/// held per station, trunk or pattern the element 1 number to check (0: none). OK runs the
	/// check; the caller reopens the dialog after each log.
	/// </summary>
	public class DefaultValueChecker : Form
	{
		private ComboBox classBox;
		private Label e1Label;
		private NumericUpDown e1Box;
		private Button accepter;
		private Button canceller;

		public DefaultValueChecker(Database database)
		{
			InitializeComponent();
			foreach (ClassMetadata cm in database.Metadata.Classes)
			{
				if (cm != null)
					classBox.Items.Add(new ClassChoice(cm));
			}
			// Selecting the first item keeps GetClazz from casting a null SelectedItem whenever
			// there is at least one class.
			if (classBox.Items.Count > 0)
				classBox.SelectedIndex = 0;
		}

		public ClassID GetClazz()
		{
			return ((ClassChoice)classBox.SelectedItem).Clazz;
		}

		public int GetE1()
		{
			return (int)e1Box.Value;
		}

		private sealed class ClassChoice
		{
			public readonly ClassID Clazz;
			private readonly string _text;

			public ClassChoice(ClassMetadata cm)
			{
				Clazz = cm.ID;
				// The display text joins the class ID and the class name as "ID. Name".
				_text = string.Format("{0}. {1}", cm.ID, cm.Name);
			}

			public override string ToString()
			{
				return _text;
			}
		}

		private void InitializeComponent()
		{
			this.classBox = new ComboBox();
			this.e1Label = new Label();
			this.e1Box = new NumericUpDown();
			this.accepter = new Button();
			this.canceller = new Button();
			this.classBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.classBox.Location = new System.Drawing.Point(8, 8);
			this.classBox.Size = new System.Drawing.Size(300, 21);
			this.e1Label.Location = new System.Drawing.Point(8, 40);
			this.e1Label.Size = new System.Drawing.Size(150, 20);
			this.e1Label.Text = "Element &1 (0: none):";
			this.e1Box.Location = new System.Drawing.Point(164, 38);
			this.e1Box.Size = new System.Drawing.Size(80, 20);
			this.e1Box.Maximum = 9999;
			this.accepter.DialogResult = DialogResult.OK;
			this.accepter.Location = new System.Drawing.Point(152, 72);
			this.accepter.Text = "&Check";
			this.canceller.DialogResult = DialogResult.Cancel;
			this.canceller.Location = new System.Drawing.Point(234, 72);
			this.canceller.Text = "Close";
			this.AcceptButton = this.accepter;
			this.CancelButton = this.canceller;
			this.ClientSize = new System.Drawing.Size(316, 104);
			this.Controls.AddRange(new Control[] { this.classBox, this.e1Label, this.e1Box, this.accepter, this.canceller });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "DefaultValueChecker";
			this.Text = "Check Against Default";
		}
	}
}
