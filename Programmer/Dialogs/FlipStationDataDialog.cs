/*
 * Resolves two extensions to station IDs. Then, for each item of each station-keyed class, it
 * swaps the value of every element whose element 1 is the first station with the element that has
 * the same key under the second station.
 */
using System;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

namespace Programmer.Dialogs
{
	/// <summary>
	/// Asks for the extensions of two stations; FlipStationData then exchanges every element held
	/// per station between them, so each station takes the other's settings.
	/// </summary>
	public class FlipStationDataDialog : Form
	{
		private Label firstLabel;
		private TextBox firstBox;
		private Label secondLabel;
		private TextBox secondBox;
		private Button accepter;
		private Button canceller;

		public FlipStationDataDialog()
		{
			InitializeComponent();
		}

		public void FlipStationData(Database database)
		{
			int first = database.GetStationIdByExtension(firstBox.Text.Trim());
			int second = database.GetStationIdByExtension(secondBox.Text.Trim());
			// An ID of 0 is treated as not found, and equal IDs would swap a station with itself.
			if (first == 0 || second == 0 || first == second)
			{
				MessageBox.Show(this, "Enter the extensions of two different stations.", this.Text);
				return;
			}
			try
			{
				// Writes are deferred across the whole swap, and the finally block ends the
				// deferral even if a swap throws.
				database.DataSource.DeferWrites();
				foreach (ClassMetadata cm in database.Metadata.Classes)
				{
					if (cm == null || cm.Element1Meaning != Element1Meaning.Station)
						continue;
					foreach (ItemMetadata im in cm.Items)
					{
						if (im == null)
							continue;
						foreach (Key k in database.GenerateElementKeys(im))
						{
							if (k.E1 != first)
								continue;
							Element a = database[k];
							Element b = database[new Key(k.Class, k.Item, second, k.E2, k.E3, k.E4)];
							// The first array reference is held aside so both sides can be
							// exchanged.
							string[] value = a.Value;
							a.Value = b.Value;
							b.Value = value;
						}
					}
				}
			}
			finally
			{
				database.DataSource.EndDeferWrites();
			}
		}

		private void InitializeComponent()
		{
			this.firstLabel = new Label();
			this.firstBox = new TextBox();
			this.secondLabel = new Label();
			this.secondBox = new TextBox();
			this.accepter = new Button();
			this.canceller = new Button();
			this.firstLabel.Location = new System.Drawing.Point(8, 10);
			this.firstLabel.Size = new System.Drawing.Size(130, 20);
			this.firstLabel.Text = "&First extension:";
			this.firstBox.Location = new System.Drawing.Point(140, 8);
			this.firstBox.Name = "firstBox";
			this.firstBox.Size = new System.Drawing.Size(100, 20);
			this.secondLabel.Location = new System.Drawing.Point(8, 36);
			this.secondLabel.Size = new System.Drawing.Size(130, 20);
			this.secondLabel.Text = "&Second extension:";
			this.secondBox.Location = new System.Drawing.Point(140, 34);
			this.secondBox.Name = "secondBox";
			this.secondBox.Size = new System.Drawing.Size(100, 20);
			this.accepter.DialogResult = DialogResult.OK;
			this.accepter.Location = new System.Drawing.Point(84, 68);
			this.accepter.Text = "&Flip";
			this.canceller.DialogResult = DialogResult.Cancel;
			this.canceller.Location = new System.Drawing.Point(166, 68);
			this.canceller.Text = "Cancel";
			this.AcceptButton = this.accepter;
			this.CancelButton = this.canceller;
			this.ClientSize = new System.Drawing.Size(250, 100);
			this.Controls.AddRange(new Control[] { this.firstLabel, this.firstBox, this.secondLabel, this.secondBox, this.accepter, this.canceller });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "FlipStationDataDialog";
			this.Text = "Flip Station Data";
		}
	}
}
