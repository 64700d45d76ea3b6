/*
 * Builds FTP requests from the host, credentials, directory and passive setting given at
 * construction. On Load it lists the directory into a multi-select list. The Download button
 * copies each selected file into a folder the user picks, and progress and errors are reported in
 * the status label.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Programmer.Utilities;

namespace Programmer.Dialogs
{
	/// <summary>
	/// Lists the files of one flash directory on the system's FTP server and copies the chosen
	/// ones to a local folder.
	/// </summary>
	public class FtpDownloadDialog : Form
	{
		private ListBox fileList;
		private Label statusLabel;
		private Button downloader;
		private Button closer;
		private readonly string _host, _user, _password, _directory;
		private readonly bool _passive;

		public FtpDownloadDialog(string ip, string user, string password, string directory, bool passive)
		{
			InitializeComponent();
			_host = ip;
			_user = user;
			_password = password;
			// Trailing slashes are trimmed so that request adds exactly one before the file name;
			// "/dir/" becomes "/dir".
			_directory = directory.TrimEnd('/');
			_passive = passive;
			this.Text = "Download " + _directory + " from " + ip;
		}

		private FtpWebRequest request(string file, string method)
		{
			// An empty file name gives the directory URL ending in a slash, which is what the
			// listing uses.
			FtpWebRequest ftp = (FtpWebRequest)WebRequest.Create("ftp://" + _host + ":" + PelbetroConnection.FtpPort + _directory + "/" + file);
			ftp.Method = method;
			ftp.Credentials = new NetworkCredential(_user, _password);
			ftp.UsePassive = _passive;
			return ftp;
		}

		private void FtpDownloadDialog_Load(object sender, EventArgs e)
		{
			try
			{
				using (StreamReader reader = new StreamReader(request(string.Empty, WebRequestMethods.Ftp.ListDirectory).GetResponse().GetResponseStream()))
				{
					string line;
					while ((line = reader.ReadLine()) != null)
					{
						if (line.Trim().Length > 0)
							fileList.Items.Add(Path.GetFileName(line.Trim()));
					}
				}
				statusLabel.Text = fileList.Items.Count + " files";
			}
			catch (WebException ex)
			{
				// A failed listing leaves the list empty and shows the error text instead of a
				// file count.
				statusLabel.Text = ex.Message;
			}
		}

		private void downloader_Click(object sender, EventArgs e)
		{
			using (FolderBrowserDialog folder = new FolderBrowserDialog())
			{
				folder.Description = "Select the folder to save the files in.";
				if (fileList.SelectedItems.Count == 0 || folder.ShowDialog(this) != DialogResult.OK)
					return;
				int count = 0;
				foreach (string file in fileList.SelectedItems)
				{
					try
					{
						using (Stream source = request(file, WebRequestMethods.Ftp.DownloadFile).GetResponse().GetResponseStream())
						using (Stream target = File.Create(Path.Combine(folder.SelectedPath, file)))
						{
							source.CopyTo(target);
						}
						++count;
					}
					catch (WebException ex)
					{
						// A failed file shows its error and the loop goes on with the next one.
						// The summary below replaces that message only when every selected file
						// was copied.
						statusLabel.Text = file + ": " + ex.Message;
					}
				}
				if (count == fileList.SelectedItems.Count)
					statusLabel.Text = count + " files copied to " + folder.SelectedPath;
			}
		}

		private void InitializeComponent()
		{
			this.fileList = new ListBox();
			this.statusLabel = new Label();
			this.downloader = new Button();
			this.closer = new Button();
			this.fileList.Location = new System.Drawing.Point(8, 8);
			this.fileList.Size = new System.Drawing.Size(300, 200);
			this.fileList.SelectionMode = SelectionMode.MultiExtended;
			this.statusLabel.Location = new System.Drawing.Point(8, 212);
			this.statusLabel.Size = new System.Drawing.Size(300, 20);
			this.downloader.Location = new System.Drawing.Point(152, 236);
			this.downloader.Text = "&Download";
			this.downloader.Click += new EventHandler(this.downloader_Click);
			this.closer.DialogResult = DialogResult.Cancel;
			this.closer.Location = new System.Drawing.Point(234, 236);
			this.closer.Text = "Close";
			this.CancelButton = this.closer;
			this.ClientSize = new System.Drawing.Size(316, 268);
			this.Controls.AddRange(new Control[] { this.fileList, this.statusLabel, this.downloader, this.closer });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "FtpDownloadDialog";
			this.Load += new EventHandler(this.FtpDownloadDialog_Load);
		}
	}
}
