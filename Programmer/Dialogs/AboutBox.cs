/*
 * Builds a fixed-size About dialog whose title and text come from the custom dictionary. When an
 * image stream is given, the picture goes on top, and the label, the OK button and the window
 * height move down to fit it.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Programmer.Dialogs
{
	/// <summary>
	/// The About box: the brand's about image (when it has one) over the program's name, version,
	/// version notice and copyright, taken from the keys of custom.
	/// </summary>
	public class AboutBox : Form
	{
		private PictureBox picture;
		private Label textLabel;
		private Button accepter;

		public AboutBox(StringDictionary custom, Stream image)
		{
			InitializeComponent();
			this.Text = custom["about-program"];
			textLabel.Text = string.Format("{0}\r\n{1}\r\n\r\n{2}\r\n\r\n{3}",
				custom["program"], custom["version"], custom["version-notice"], custom["copyright"]);
			if (image != null)
			{
				// Both the stream and the decoded image are disposed here, and the Bitmap copy
				// keeps the picture usable without the stream.
				using (image)
				using (Image read = Image.FromStream(image))
				{
					picture.Image = new Bitmap(read);
				}
				// The height is capped at 200, so a 350-pixel image gets 200 rows, centred and
				// cropped by CenterImage.
				picture.Height = Math.Min(picture.Image.Height, 200);
				textLabel.Top = picture.Bottom + 8;
				accepter.Top = textLabel.Bottom + 8;
				ClientSize = new Size(ClientSize.Width, accepter.Bottom + 8);
			}
		}

		private void InitializeComponent()
		{
			this.picture = new PictureBox();
			this.textLabel = new Label();
			this.accepter = new Button();
			this.picture.Location = new Point(8, 8);
			this.picture.Size = new Size(344, 0);
			this.picture.SizeMode = PictureBoxSizeMode.CenterImage;
			this.textLabel.Location = new Point(8, 8);
			this.textLabel.Size = new Size(344, 120);
			this.accepter.DialogResult = DialogResult.OK;
			this.accepter.Location = new Point(277, 136);
			this.accepter.Text = "OK";
			this.AcceptButton = this.accepter;
			this.CancelButton = this.accepter;
			this.ClientSize = new Size(360, 168);
			this.Controls.AddRange(new Control[] { this.picture, this.textLabel, this.accepter });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "AboutBox";
		}
	}
}
