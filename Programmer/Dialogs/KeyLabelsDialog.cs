/*
 * Keeps the database and preferences to build key label lines for one chosen pattern. Print gets
 * the lines and the template name from Reports and saves the template and viewer choice to the
 * preferences. It then shows the lines either in a Crystal Reports viewer or through a Word mail
 * merge.
 */
using System;
using System.Windows.Forms;
using Pelbetro.DB;
using FENROREX.Office;
using Programmer.Utilities;

namespace Programmer.Dialogs
{
	/// <summary>
	/// Prints the key labels of one key pattern through a key label template, in Word or in
	/// Crystal Reports. The template is the last one used, else the one the caller names.
	/// </summary>
	public class KeyLabelsDialog : Form
	{
		private Label patternLabel;
		private NumericUpDown patternBox;
		private RadioButton wordRadio;
		private RadioButton crystalRadio;
		private Button printer;
		private Button closer;
		private readonly Database _database;
		private readonly Preferences _preferences;
		private readonly string _template;

		public KeyLabelsDialog(Database database, Preferences preferences, string template)
		{
			InitializeComponent();
			_database = database;
			_preferences = preferences;
			// A non-empty saved template takes precedence over the one passed in.
			_template = preferences.LastSelectedKeyLabelTemplate.Length > 0 ? preferences.LastSelectedKeyLabelTemplate : template;
			patternBox.Minimum = 1;
			// Taking the larger of 1 and the capacity keeps the range valid when the capacity is
			// 0; the box then offers only pattern 1.
			patternBox.Maximum = Math.Max(1, database.Metadata.Capacity.KeyTemplates);
			crystalRadio.Checked = preferences.LastSelectedKeyPatternViewer == ViewerType.CrystalReports;
			this.Text = "Key Labels - " + _template;
		}

		private void printer_Click(object sender, EventArgs e)
		{
			string lines = string.Empty, template = string.Empty;
			new Reports(_database).GetKeyTemplate(new int[] { (int)patternBox.Value }, _template, ref lines, ref template);
			// No lines means nothing to print, and the preferences stay unchanged.
			if (lines.Length == 0)
				return;
			_preferences.LastSelectedKeyLabelTemplate = template;
			_preferences.LastSelectedKeyPatternViewer = crystalRadio.Checked ? ViewerType.CrystalReports : ViewerType.Word;
			// The finally block restores the cursor even if the viewer or Word throws.
			Cursor = Cursors.WaitCursor;
			try
			{
				if (crystalRadio.Checked)
				{
					using (CrystalReportViewerDialog viewer = new CrystalReportViewerDialog())
					{
						viewer.CreateReport(FileManager.GetCrystalKeyLabelTemplatePath(template), lines);
						viewer.ShowDialog(this);
					}
				}
				else
				{
					using (WordWrapper wrapper = new WordWrapper())
					{
						wrapper.MailMerge(new MailMergeInformation(FileManager.GetKeyLabelTemplatePath(template), lines));
						wrapper.ShowWindow();
					}
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void InitializeComponent()
		{
			this.patternLabel = new Label();
			this.patternBox = new NumericUpDown();
			this.wordRadio = new RadioButton();
			this.crystalRadio = new RadioButton();
			this.printer = new Button();
			this.closer = new Button();
			this.patternLabel.Location = new System.Drawing.Point(8, 10);
			this.patternLabel.Size = new System.Drawing.Size(100, 20);
			this.patternLabel.Text = "Key &pattern:";
			this.patternBox.Location = new System.Drawing.Point(112, 8);
			this.patternBox.Size = new System.Drawing.Size(80, 20);
			this.wordRadio.Checked = true;
			this.wordRadio.Location = new System.Drawing.Point(8, 36);
			this.wordRadio.Size = new System.Drawing.Size(184, 24);
			this.wordRadio.Text = "&Word";
			this.crystalRadio.Location = new System.Drawing.Point(8, 60);
			this.crystalRadio.Size = new System.Drawing.Size(184, 24);
			this.crystalRadio.Text = "&Crystal Reports";
			this.printer.Location = new System.Drawing.Point(36, 92);
			this.printer.Text = "&Print";
			this.printer.Click += new EventHandler(this.printer_Click);
			this.closer.DialogResult = DialogResult.Cancel;
			this.closer.Location = new System.Drawing.Point(118, 92);
			this.closer.Text = "Close";
			this.AcceptButton = this.printer;
			this.CancelButton = this.closer;
			this.ClientSize = new System.Drawing.Size(200, 124);
			this.Controls.AddRange(new Control[] { this.patternLabel, this.patternBox, this.wordRadio, this.crystalRadio, this.printer, this.closer });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "KeyLabelsDialog";
		}
	}
}
