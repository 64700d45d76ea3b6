/*
 * Fills a checked list with pattern numbers from 1 up to the key template capacity, and a
 * drop-down with the Key*.doc files found beside the KeyTemplate report template. After OK, the
 * caller reads back the checked patterns and the chosen template name.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Pelbetro.DB;
using Programmer.Utilities;

namespace Programmer.Dialogs
{
	/// <summary>
	/// Chooses the key patterns to report and the Word template (a "Key…" file of the report
	/// templates) to report them in.
	/// </summary>
	public class KeyReportsDialog : Form
	{
		private CheckedListBox patternList;
		private ComboBox templateBox;
		private Button accepter;
		private Button canceller;

		public KeyReportsDialog(Database database)
		{
			InitializeComponent();
			for (int i = 1; i <= database.Metadata.Capacity.KeyTemplates; i++)
			{
				patternList.Items.Add(i);
			}
			string folder = Path.GetDirectoryName(FileManager.GetReportTemplatePath("KeyTemplate"));
			if (Directory.Exists(folder))
			{
				foreach (string file in Directory.GetFiles(folder, "Key*.doc"))
				{
					templateBox.Items.Add(Path.GetFileNameWithoutExtension(file));
				}
			}
			// With no folder or no matching file, the list still offers KeyTemplate, so
			// SelectedIndex 0 is always valid.
			if (templateBox.Items.Count == 0)
				templateBox.Items.Add("KeyTemplate");
			templateBox.SelectedIndex = 0;
		}

		/// <summary>The checked pattern numbers; null when none is checked.</summary>
		public int[] GetKeyPatterns()
		{
			if (patternList.CheckedItems.Count == 0)
				return null;
			int[] patterns = new int[patternList.CheckedItems.Count];
			// The checked items are the ints added in the constructor, copied in list order.
			patternList.CheckedItems.CopyTo(patterns, 0);
			return patterns;
		}

		public string GetKeyTemplate()
		{
			return (string)templateBox.SelectedItem;
		}

		private void InitializeComponent()
		{
			this.patternList = new CheckedListBox();
			this.templateBox = new ComboBox();
			this.accepter = new Button();
			this.canceller = new Button();
			this.patternList.CheckOnClick = true;
			this.patternList.Location = new System.Drawing.Point(8, 8);
			this.patternList.Name = "patternList";
			this.patternList.Size = new System.Drawing.Size(120, 184);
			this.templateBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.templateBox.Location = new System.Drawing.Point(136, 8);
			this.templateBox.Size = new System.Drawing.Size(160, 21);
			this.accepter.DialogResult = DialogResult.OK;
			this.accepter.Location = new System.Drawing.Point(136, 140);
			this.accepter.Text = "OK";
			this.canceller.DialogResult = DialogResult.Cancel;
			this.canceller.Location = new System.Drawing.Point(136, 168);
			this.canceller.Text = "Cancel";
			this.AcceptButton = this.accepter;
			this.CancelButton = this.canceller;
			this.ClientSize = new System.Drawing.Size(304, 200);
			this.Controls.AddRange(new Control[] { this.patternList, this.templateBox, this.accepter, this.canceller });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "KeyReportsDialog";
			this.Text = "Key Pattern Report";
		}
	}
}
