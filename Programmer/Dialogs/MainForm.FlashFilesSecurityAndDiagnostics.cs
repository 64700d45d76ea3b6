/*
 * Handles the form's menu commands and asynchronous callbacks that work with a connected system
 * over FTP and command calls. These cover creating card directories and uploading flash files,
 * downloading a voice-mail memory image into the open database, uploading LAN2 settings, deleting
 * remote files, sending toll charge and delayed command data, opening or closing a telnet port,
 * Veldenex registration and the diagnostics login. Most operations follow one pattern: a click
 * handler copies _connection into a local and calls a Begin method, and the matching callback
 * calls the End method, treating a null ApplicationException as success before starting the next
 * step. Callbacks that touch the database or show follow-up dialogs post that work through
 * BeginInvoke so it runs on the form's thread. The remaining handlers enable menu items from the
 * state of _connection, _database and sci, switch the security manager on or off, and open log
 * files in Notepad.
 */
using System;
using System.IO;
using System.Data;
using System.Diagnostics;
using System.Security;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Programming;
using Programmer.Branding;

namespace Programmer.Dialogs
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	public sealed partial class MainForm : Form
	{
        /// <summary>
        /// This method starts the the asynchronous creation of the directories in the cf card.
        /// (Overwrites the program or default files if they already exist)
        /// </summary>
        private void makeDirectoriesInCF()
        {
            // Starts the flash upload chain: directory creation, then FTP connect, then flash
            // upload, then a warning dialog. _connection is copied into a local so the null check
            // and the Begin call act on the same reference even if the field changes meanwhile;
            // with no connection nothing starts. No async state is passed, because each callback
            // reads _connection again itself.
            Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
            if (pelbetro_connection != null)
            {
                pelbetro_connection.BeginMKDFiles(new AsyncCallback(UploadFlashFile), null);
            }
        }

        /// <summary>
        /// This method is called when the asynchronous method BeginMKDFiles is completed.
        /// If connection is successful we then upload new Flash file, if not we display error.
        /// </summary>
        /// <param name="ar"></param>
        private void UploadFlashFile(IAsyncResult ar)
        {
            Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
            if (pelbetro_connection != null)
            {
                // EndMKDFiles returns null on success, and only then does the chain go on to the
                // FTP connect; otherwise the user is told and no upload is attempted.
                ApplicationException exception = pelbetro_connection.EndMKDFiles(ar);
                if (exception == null)
                {
                    pelbetro_connection.BeginFTPConnect(new AsyncCallback(onFlashUploadConnection), null);
                }
                else
                {
                    MessageBox.Show("Upload Failed as new directory creation failed.");
                }
            }
        }

        /// <summary>
        /// Function called after connection attempt.
        /// Starts the ftp upload process.
        /// </summary>
        /// <param name="ar"></param>
        private void onFlashUploadConnection(IAsyncResult ar)
        {
            Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
            if (pelbetro_connection != null)
            {
                // A failed connect returns a non-null exception and ends the chain here without a
                // message, so both the flash upload and the later warning are skipped.
                System.ApplicationException exception = pelbetro_connection.EndFTPConnect(ar);
                if (exception == null)
                {
                    pelbetro_connection.BeginFTPUploadFlash(new AsyncCallback(FlashFileUploaded), null);
                }
            }
        }
        /// <summary>
        /// Function called after FTP upload.
        /// </summary>
        /// <param name="ar"></param>
        private void FlashFileUploaded(IAsyncResult ar)
        {
            Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
            if (pelbetro_connection != null)
            {
                // The End call completes the upload before the warning is queued, so the warning
                // appears only after the transfer has finished. BeginInvoke posts it to the form's
                // thread rather than showing it from inside the callback.
                pelbetro_connection.EndFlashUpload(ar);
                // only notify user when it's finished, not upon IAsyncResult response
                this.BeginInvoke(new EventHandler(displayWarningMsgForLan2CF));
            }
        }

        /// <summary>
        /// This method displays a warning message.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void displayWarningMsgForLan2CF(object sender, EventArgs e)
        {
            // The leading spaces push the heading line toward the middle of the message box; the
            // remaining lines are shown as written.
            MessageBox.Show("                       **** WARNING *****\r\nDO NOT Upload LAN2 IP Address unless you have verified the database version.\r\nOpen a database of the correct version (upgrade) for your system.\r\nThen go to communications and upload LAN2 IP to flash.\r\nThen Default the system.", "Upload Lan2 IPAddress to CF", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        
        /// <summary>
        /// Starts the voice-mail download chain: FTP connect, then download of the memory image,
        /// which ftpDownloadedVMfile stores in the open database.
        /// </summary>
        private void startFTPDownload()
        {
            Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
            if (pelbetro_connection != null)
            {
                pelbetro_connection.BeginFTPConnect(new AsyncCallback(onFTPDownloadConnection), null);
            }
        }
        private void onFTPDownloadConnection(IAsyncResult ar)
        {
            Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
            if (pelbetro_connection != null)
            {
                // On a connect error the exception is passed to connectionImpossible together with
                // the connection, and no download is started.
                ApplicationException exception = pelbetro_connection.EndFTPConnect(ar);
                if (exception == null)
                {
                    pelbetro_connection.BeginFTPDownloadVMFile(new AsyncCallback(ftpDownloadedVMfile), null);
                }
                else
                {
                    connectionImpossible(pelbetro_connection, exception);
                }
            }
        }

        private void ftpDownloadedVMfile(IAsyncResult ar)
        {
            // The callback may arrive off the form's thread. In that case it reposts itself with
            // the same IAsyncResult through BeginInvoke and returns, so the End call, the database
            // writes and the reports all run on the form's thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new SetAsyncResultCallback(ftpDownloadedVMfile), new object[] { ar });
                return;
            }

            try
            {
                Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
                if (pelbetro_connection != null)
                {
                    // Writes are deferred while the downloaded bytes are stored. The finally block
                    // ends deferral even when EndFTPDownloadVMFile throws, so the data source does
                    // not stay in deferred mode after a failed transfer.
                    _database.DataSource.DeferWrites();
                    byte[] memory = pelbetro_connection.EndFTPDownloadVMFile(ar);
                    // The whole downloaded byte array is stored as one element, at index 0 of the
                    // voice-mail class key, replacing whatever the database held there.
                    _database.DataSource.SetElement(
                        new Key(
                            new ClassID(
                                PelbetroBlock.VoiceMail,
                                0x01,
                                10
                            ), 0),
                        memory);
                }
            }
            finally
            {
                _database.DataSource.EndDeferWrites();
                // _ftp_errors is reported only when it is non-null, using the localized success
                // and error strings. The report comes after EndDeferWrites, so deferral has ended
                // before the user sees the result.
                if (_ftp_errors != null)
                {
                    reportIOResults(
                        GUIText.GetString("DownloadSuccess"),
                        GUIText.GetString("DownloadError"),
                        _ftp_errors);
                }
                // The refresh handler runs once this callback has ended.
                this.BeginInvoke(new EventHandler(menuEditRefresh_Click));
            }
        }

        /// <summary>
        /// Runs the LAN2 upload only when every guard holds: a database is open, it is an ECS
        /// database, its LAN2 IP address is not blank, and its default data is a PbxFile. If any
        /// guard fails, the handler returns without a message.
        /// </summary>
        private void menuSystemLan2CF_Click(object sender, EventArgs e)
        {
            if ((_database != null) && (_database.IsECS()))
            {
                if (_database[new Key(new ClassID(PelbetroBlock.Configuration, 0x01, 0x01), 3, 2, 1)][0].Trim(new char[] { '.', ' ', '0' }) != string.Empty)
                {
                    // The type check is needed because onLan2ToFlashUploadConnection casts
                    // DefaultData to PbxFile to build the flash image.
                    if (_database.Metadata.DefaultData is PbxFile)
                    {
                        try
                        {
                            // The wait cursor covers only the confirmation box and the start of
                            // the FTP connect; the upload itself continues after the cursor has
                            // been restored.
                            Cursor = Cursors.WaitCursor;
                            UploadLan2ToFlash();
                        }
                        finally
                        {
                            Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This function uploads the Lan2 Ip address to flash. 
        /// </summary>
        private void UploadLan2ToFlash()
        {
            // Asks the user to confirm the three LAN2 values before connecting. Cancel, or closing
            // the box, gives a result other than OK and starts nothing.
            Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
            if (pelbetro_connection != null)
            {
                //  IP Address
                string address = _database[new Key(new ClassID(PelbetroBlock.Configuration, 0x01, 0x01), 3, 2, 1)][0];
                //     Subnet Mask
                string subnet = _database[new Key(new ClassID(PelbetroBlock.Configuration, 0x01, 0x01), 3, 2, 3)][0];
                //  Gateway
                string gateway = _database[new Key(new ClassID(PelbetroBlock.Configuration, 0x01, 0x01), 3, 2, 6)][0];
                //  concatenate the values to display them in the message box.
                String displayItems = "{0,-17}: {3}\r\n{1,-15}: {4}\r\n{2,-17}: {5}";
                // The alignment widths left-pad each label: "IP Address" (10 characters) is padded
                // to 17, "Subnet Mask" (11) to 15 and "Gateway" (7) to 17. Every space is stripped
                // from the stored values, as happens again when the flash image is built.
                string item = string.Format(displayItems, "IP Address", "Subnet Mask", "Gateway"
                    , address.Replace(" ", string.Empty), subnet.Replace(" ", string.Empty), gateway.Replace(" ", string.Empty));
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(this, item, "Upload LAN2 to Compact Flash"
                    , System.Windows.Forms.MessageBoxButtons.OKCancel);
                if (result == DialogResult.OK) //If user clicks OK
                {
                    pelbetro_connection.BeginFTPConnect(new AsyncCallback(onLan2ToFlashUploadConnection), null);
                }
            }
        }

        /// <summary>
        /// Function called after connection attempt.
        /// Starts the ftp upload process.
        /// </summary>
        /// <param name="ar"></param>
        private void onLan2ToFlashUploadConnection(IAsyncResult ar)
        {
            Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
            if (pelbetro_connection != null)
            {
                // After a successful connect the LAN2 values are read from the database again
                // rather than carried over from the confirmation step, so they reflect the
                // database as it is at this moment. A failed connect ends the upload without a
                // message.
                System.ApplicationException exception = pelbetro_connection.EndFTPConnect(ar);
                if (exception == null)
                {
                    string address = _database[new Key(new ClassID(PelbetroBlock.Configuration, 0x01, 0x01), 3, 2, 1)][0];
                    string subnet = _database[new Key(new ClassID(PelbetroBlock.Configuration, 0x01, 0x01), 3, 2, 3)][0];
                    string gateway = _database[new Key(new ClassID(PelbetroBlock.Configuration, 0x01, 0x01), 3, 2, 6)][0];
                    // International databases build two images and use the EU upload call; every
                    // other country code takes the single-image branch.
                    if (_database.Metadata.Version.Country == CountryCode.International)//EU
                    {
                        string lan3add = _database[new Key(new ClassID(PelbetroBlock.Configuration, 0x01, 0x01), 3, 1, 1)][0];
                        string lan3sbn = _database[new Key(new ClassID(PelbetroBlock.Configuration, 0x01, 0x01), 3, 1, 3)][0];
                        // The five strings are positional: the LAN2 address, subnet and gateway,
                        // then lan3add and lan3sbn, each with its spaces removed. All five go to
                        // the PbxFile method that builds the first image.
                        byte[] memmory = ((PbxFile) _database.Metadata.DefaultData).GetEUCB1DefaultwithLan2Bytes(new string[] { address.Replace(" ", string.Empty), subnet.Replace(" ", string.Empty), gateway.Replace(" ", string.Empty), lan3add.Replace(" ", string.Empty), lan3sbn.Replace(" ", string.Empty) });
                        // These six values are read through GetValueWithoutMetadataDefinition and
                        // are passed with their spaces intact. They form Hi and Ext pairs for
                        // MyNum, NetNum and SvrNum, in that order, for the second image.
                        string euMyNumHi = _database.GetValueWithoutMetadataDefinition(new Key(new ClassID(PelbetroBlock.Network, 0x01, 0x02), 0x02, 0x01, 0x06));
                        string euMyNumExt = _database.GetValueWithoutMetadataDefinition(new Key(new ClassID(PelbetroBlock.Network, 0x01, 0x02), 0x14, 0x01, 0x10));
                        string euNetNumHi = _database.GetValueWithoutMetadataDefinition(new Key(new ClassID(PelbetroBlock.Network, 0x01, 0x02), 0x02, 0x01, 0x08));
                        string euNetNumExt = _database.GetValueWithoutMetadataDefinition(new Key(new ClassID(PelbetroBlock.Network, 0x01, 0x02), 0x14, 0x01, 0x12));
                        string euSvrNumHi = _database.GetValueWithoutMetadataDefinition(new Key(new ClassID(PelbetroBlock.Network, 0x01, 0x02), 0x02, 0x01, 0x07));
                        string euSvrNumExt = _database.GetValueWithoutMetadataDefinition(new Key(new ClassID(PelbetroBlock.Network, 0x01, 0x02), 0x14, 0x01, 0x11));
                        byte[] eumemmory = ((PbxFile) _database.Metadata.DefaultData).GetEUIP1DefaultwithLan2Bytes(new string[] { euMyNumHi, euMyNumExt, euNetNumHi, euNetNumExt, euSvrNumHi, euSvrNumExt });
                        // Both images are sent in one EU upload call, which
                        // EULan2ToFlashFileUploaded completes.
                        pelbetro_connection.BeginEUFTPUploadLan2ToFlash(memmory, eumemmory, new AsyncCallback(EULan2ToFlashFileUploaded), null);
                    }
                    else //US
                    {
                        // Only the three LAN2 strings are used here, in address, subnet, gateway
                        // order.
                        byte[] memmory = ((PbxFile) _database.Metadata.DefaultData).GetCB1DefaultwithLan2Bytes(new string[] { address.Replace(" ", string.Empty), subnet.Replace(" ", string.Empty), gateway.Replace(" ", string.Empty) });
                        pelbetro_connection.BeginFTPUploadLan2ToFlash(memmory, new AsyncCallback(Lan2ToFlashFileUploaded), null);
                    }
                }
            }

            
        }

        /// <summary>
        /// Function called after FTP upload.
        /// </summary>
        /// <param name="ar"></param>
        private void Lan2ToFlashFileUploaded(IAsyncResult ar)
        {
            Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
            if (pelbetro_connection != null)
            {
               // The End call completes the operation, but its result is not examined.
               pelbetro_connection.EndFTPUploadLan2ToFlash(ar);
                //Not required to display any message here.
            }
        }

        /// <summary>
        /// Function called after FTP upload.
        /// </summary>
        /// <param name="ar"></param>
        private void EULan2ToFlashFileUploaded(IAsyncResult ar)
        {
            Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
            if (pelbetro_connection != null)
            {
                // As with the single-image upload, the result of the EU End call is not examined.
                pelbetro_connection.EndEUFTPUploadLan2ToFlash(ar);
                //Not required to display any message here.
            }
        }

        /// <summary>
        /// Deletes the task info file in three steps: FTP connect, then delete, then completion.
        /// The two system log delete handlers below follow the same three-step chain.
        /// </summary>
        private void mnu_CommDeleteTaskInfoFile_Click(object sender, EventArgs e)
        {
            Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
            if (pelbetro_connection != null)
            {
                pelbetro_connection.BeginFTPConnect(new AsyncCallback(onDeleteTaskInfoFile), null);
            }
        }
        private void onDeleteTaskInfoFile(IAsyncResult ar)
        {
            Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
            if (pelbetro_connection != null)
            {
                // A failed connect stops here; the delete is not started and the user is not told.
                System.ApplicationException exception = pelbetro_connection.EndFTPConnect(ar);
                if (exception == null)
                {
                    pelbetro_connection.BeginFTPDeleteTask_InfoFile(new AsyncCallback(onETaskInfoFileDeleted), null);
                }
            }
        }
        private void onETaskInfoFileDeleted(IAsyncResult ar)
        {
            Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
            if (pelbetro_connection != null)
            {
                // The delete result is not examined, so the user gets no confirmation either way.
                pelbetro_connection.EndFTPDeleteTask_InfoFile(ar);
            }
        }

        /// <summary>
        /// Same connect, delete and complete chain, here for the first system log file.
        /// </summary>
        private void mnuFileDeleteSysLog1_Click(object sender, EventArgs e)
        {
            Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
            if (pelbetro_connection != null)
            {
                pelbetro_connection.BeginFTPConnect(new AsyncCallback(onDeleteSysLog1File), null);
            }
        }
        private void onDeleteSysLog1File(IAsyncResult ar)
        {
            Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
            if (pelbetro_connection != null)
            {
                System.ApplicationException exception = pelbetro_connection.EndFTPConnect(ar);
                if (exception == null)
                {
                    pelbetro_connection.BeginFTPDeleteSysLog1File(new AsyncCallback(onESysLog1FileDeleted), null);
                }
            }
        }
        private void onESysLog1FileDeleted(IAsyncResult ar)
        {
            Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
            if (pelbetro_connection != null)
            {
                pelbetro_connection.EndFTPDeleteSysLog1File(ar);
            }
        }


        /// <summary>
        /// Same chain, here for the second system log file.
        /// </summary>
        private void mnuFileDeleteSysLog2_Click(object sender, EventArgs e)
        {
            Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
            if (pelbetro_connection != null)
            {
                pelbetro_connection.BeginFTPConnect(new AsyncCallback(onDeleteSysLog2File), null);
            }
        }
        private void onDeleteSysLog2File(IAsyncResult ar)
        {
            Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
            if (pelbetro_connection != null)
            {
                System.ApplicationException exception = pelbetro_connection.EndFTPConnect(ar);
                if (exception == null)
                {
                    pelbetro_connection.BeginFTPDeleteSysLog2File(new AsyncCallback(onESysLog2FileDeleted), null);
                }
            }
        }

        private void onESysLog2FileDeleted(IAsyncResult ar)
        {
            Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
            if (pelbetro_connection != null)
            {
                pelbetro_connection.EndFTPDeleteSysLog2File(ar);
            }
        }

        /// <summary>
        /// Creates one directory, whose path the user types, on the remote card.
        /// </summary>
        private void menuSystemMKD_Click(object sender, EventArgs e)
        {
            Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
            if (pelbetro_connection != null)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    using (MKDDialog dlg = new MKDDialog())
                    {
                        dlg.ShowDialog(this);
                        if (dlg.DialogResult == DialogResult.OK)
                        {
                            string MKDText = dlg.GetText();
                            // Only paths starting with "/ata0a/" are sent; any other text,
                            // including an empty string, is dropped without telling the user.
                            if (MKDText != string.Empty && MKDText.StartsWith("/ata0a/"))
                            { 
                                pelbetro_connection.BeginMKD(MKDText, new AsyncCallback(mkdCreated), null);
                            }
                        }
                    }
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }
        private void mkdCreated(IAsyncResult ar)
        {
            Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
            if (pelbetro_connection != null)
            {
                string path = string.Empty;
                // path is passed by reference so EndMKD can supply the directory name that appears
                // in both the success and the failure message.
                System.ApplicationException exception = pelbetro_connection.EndMKD(ar, ref path);
                if (exception == null)
                {
                    MessageBox.Show("Directory \"" + path + "\" Successfully created.");                    
                }
                else
                {
                    MessageBox.Show("Directory \"" + path + "\" creation Failed");
                }
            }
        }

        /// <summary>
        /// Sends toll charge data chosen in the TollChargeDateTime dialog. The dialog is built from
        /// the open database's metadata, and its bytes are sent only if the user closes it with OK.
        /// </summary>
        private void menuCommChargeData_Click(object sender, EventArgs e)
        {
            Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
            try
            {
                Cursor = Cursors.WaitCursor;
                // _database.Metadata is read without a null check, so this menu must be disabled
                // when no database is open. pelbetro_connection is also used without a check.
                using (TollChargeDateTime dialog = new TollChargeDateTime(_database.Metadata))
                {
                    dialog.ShowDialog();
                    if (dialog.DialogResult == DialogResult.OK)
                    {
                        pelbetro_connection.BeginTollChargeUpdate(dialog.GetBytes(), new AsyncCallback(tollChargeUpdated), null);
                    }
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void tollChargeUpdated(IAsyncResult ar)
        {
            Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
            if (pelbetro_connection != null)
            {
                // Completes the toll charge update; the result is not examined and no message
                // follows.
                pelbetro_connection.EndTollChargeUpdate(ar);
            }
        }

        /// <summary>
        /// Schedules a delayed command from the date and time and the SFU value chosen in the
        /// dialog. Nothing is sent unless the dialog closes with OK.
        /// </summary>
        private void menuSystemDelCmdExe_Click(object sender, EventArgs e)
        {
            Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
            try
            {
                Cursor = Cursors.WaitCursor;
                using (DLS_SFUDateTime dialog = new DLS_SFUDateTime(_database.Metadata))
                {
                    dialog.ShowDialog();
                    if (dialog.DialogResult == DialogResult.OK)
                    {
                        pelbetro_connection.BeginDelayedCmdExecute(dialog.GetDateTime(), dialog.GetSFU(), new AsyncCallback(delayedCommandExecuted), null);
                    }
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void delayedCommandExecuted(IAsyncResult ar)
        {
            Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
            if (pelbetro_connection != null)
            {
                // Completes the delayed command request; the result is not examined.
                pelbetro_connection.EndDelayedCmdExecute(ar);
            }
        }
 
        
        /// <summary>
        /// Opens an FTP browse dialog on the connected system's address, rooted at "/ata0a", with
        /// fixed user and password strings.
        /// </summary>
        private void menuSystemDownloadFlash_Click(object sender, EventArgs e)
        {
            string ip = _connection.Settings.IPAddress.ToString();
            // A data port setting of zero selects passive FTP; any other value selects active
            // mode.
            bool passive = _connection.Settings.FTPDataPort == 0;
            try
            {
                Cursor = Cursors.WaitCursor;
                using (FtpDownloadDialog dialog = new FtpDownloadDialog(ip, "MATFTP", "MATFTP", "/ata0a", passive))
                {
                    dialog.ShowDialog();
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Differs from menuSystemDownloadFlash_Click only in its root path, "/ata0b".
        /// </summary>
        private void menuSystemDownloadSlaveFlash_Click(object sender, EventArgs e)
        {
            string ip = _connection.Settings.IPAddress.ToString();
            bool passive = _connection.Settings.FTPDataPort == 0;
            try
            {
                Cursor = Cursors.WaitCursor;
                using (FtpDownloadDialog dialog = new FtpDownloadDialog(ip, "MATFTP", "MATFTP", "/ata0b", passive))
                {
                    dialog.ShowDialog();
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Sends the open request through BeginSMCTelnetExecute. The close handler below makes the
        /// same call with 2 as its first argument instead of 1.
        /// </summary>
        private void menuECSTelnetPortOpen_Click(object sender, EventArgs e)
        {
            Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
            if (pelbetro_connection != null)
            {
                try
                {
                    // The wait cursor is restored as soon as the request has been started, not
                    // when it completes; onSMCTelnetOpen reports the outcome.
                    Cursor = Cursors.WaitCursor;
                    pelbetro_connection.BeginSMCTelnetExecute(1, (ushort) 0x17, new AsyncCallback(onSMCTelnetOpen), null);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }
        private void onSMCTelnetOpen(IAsyncResult ar)
        {
            // Any exception from the End call or from the message box is discarded, so nothing
            // propagates out of the callback.
            try
            {
                Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
                if (pelbetro_connection != null)
                {
                    // A null result means success. A non-null exception produces the error box,
                    // but the exception's details are not shown.
                    ApplicationException exception = pelbetro_connection.EndSMCTelnetExecute(ar);
                    if (exception == null)
                    {
                        System.Windows.Forms.MessageBox.Show("ECS Telnet Port Open", "ECS Telnet"
                            , System.Windows.Forms.MessageBoxButtons.OK);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Error Opening ECS Telnet Port", "ECS Telnet"
                            , System.Windows.Forms.MessageBoxButtons.OK);
                    }
                }
            }
            catch
            { }
        }

        private void menuECSTelnetPortClose_Click(object sender, EventArgs e)
        {
            Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
            if (pelbetro_connection != null)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    pelbetro_connection.BeginSMCTelnetExecute(2, 0x17, new AsyncCallback(onSMCTelnetClose), null);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Same handling as onSMCTelnetOpen, with close wording in the messages.
        /// </summary>
        private void onSMCTelnetClose(IAsyncResult ar)
        {
            try
            {
                Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
                if (pelbetro_connection != null)
                {
                    ApplicationException exception = pelbetro_connection.EndSMCTelnetExecute(ar);
                    if (exception == null)
                    {
                        System.Windows.Forms.MessageBox.Show("ECS Telnet Port Close", "ECS Telnet"
                            , System.Windows.Forms.MessageBoxButtons.OK);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Error Closing ECS Telnet Port", "ECS Telnet"
                            , System.Windows.Forms.MessageBoxButtons.OK);
                    }
                }
            }
            catch
            { }
        }
 
        private void UseSecurityManager_Click(object sender, EventArgs e)
        {
            // The text describes the change about to happen. A checked menuItem9 means the
            // security manager is in use, so the stop text is built; otherwise the start text is
            // built. Both end with the restart notice.
            StringBuilder sb = new StringBuilder();
            string caption = string.Empty;
            if (menuItem9.Checked) // was use, clicking this menu item to selected to stop using the Security Manager
            {
                caption = GUIText.GetString("Cap_StopUsingSecMan");
                sb.AppendLine(GUIText.GetString("Bod_StopUsingSecMan1"))
                    .AppendLine(GUIText.GetString("Bod_StopUsingSecMan2"))
                    .AppendLine()
                    .AppendLine(GUIText.GetString("Bod_SecManRestartNotice"));
            }
            else
            {
                caption = GUIText.GetString("Cap_StartUsingSecMan");
                sb.AppendLine(GUIText.GetString("Bod_StartUsingSecMan1")).AppendLine(GUIText.GetString("Bod_StartUsingSecMan2")).AppendLine(GUIText.GetString("Bod_StartUsingSecMan3"))
                    .AppendLine()
                    .AppendLine(GUIText.GetString("Bod_SecManRestartNotice"));
            }

            try
            {
                // The box offers only OK, so the user cannot cancel; the state change follows as
                // soon as it closes.
                System.Windows.Forms.MessageBox.Show(this, sb.ToString(), caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Perform Request

                Cursor = Cursors.WaitCursor;

                // Reverse the Menu State
                menuItem9.Checked = !menuItem9.Checked;
                // The check mark is flipped first and then decides which sci call runs, so the
                // menu state and the security manager state change together.
                if (menuItem9.Checked)
                    sci.ActivateSecurityManager();
                else
                    sci.DeactivateSecurityManager();

                // The audit flags are set to "S" after either call, whether the manager was
                // activated or deactivated.
                sci.Audit.SetAccountAuditFlags("S");

                // The security menu's visibility follows what sci reports after the call, not the
                // check mark itself.
                mnuSecurityManager.Visible = sci.isSecurityActivated;
            }
            finally
            {
                //restore to the original cursor
                Cursor = Cursors.Default;
            }
        }

        private void mnuSecurityManager_Click(object sender, EventArgs e)
        {
        }

        private void mnuSecurityManager_Popup(object sender, EventArgs e)
        {
            // is_connected needs both a connection and the ECS system type. ecs_metadata_loaded
            // further needs an ECS database whose metadata version equals the connected system's
            // version, so an ECS connection with an open database of another version leaves the
            // accounts item disabled.
            bool is_connected = _connection != null && _connection.Settings.SystemType == Programmer.Utilities.ConnectionInformation.SystemTypes.ECS;
            bool is_ecs = _database != null && _database.IsECS();
            bool ecs_metadata_loaded = is_connected && is_ecs && _connection.Version.Equals(_database.Metadata.Version);

            mnuSecurityAccounts.Enabled = ecs_metadata_loaded && sci.isSecurityAdminAvailable ;
            // Logout depends only on either login in sci, not on the form's connection.
            mnuSecurityLogout.Enabled = sci.isECSLoggedIn || sci.isDBLoggedIn;
            // Import/export and audit viewing need the form's ECS connection as well as sci's own
            // connection and ECS login.
            mnuImportExportSecData.Enabled = is_connected && sci.isConnected && sci.isECSLoggedIn;
            menuSecurityViewAudit.Enabled = is_connected && sci.isConnected && sci.isECSLoggedIn;

            // Opening the menu resets the activity time only while a connection exists.
            if (_connection != null) resetActivityTime();
        }

        private void menuSecurityViewAudit_Click(object sender, EventArgs e)
        {
            var gm = Programmer.Branding.BrandingManager.GetInstance();
            // The logs directory and "Audit" are joined by plain string concatenation. Notepad is
            // given the in-memory audit log rather than a file read from that directory.
            var auditDir = FENROREX.Logging.Files.GetLogsDirectory(gm.ManufacturerName) + "Audit";
            openLogInNotepad(auditDir, sci.Audit.GetAuditLogInMemory());
        }

        private void menuTools_Popup(object sender, EventArgs e)
        {
            // Diagnostics need a connection plus sci.HasLevel3, and most other tools need only an
            // open database. Merge remote additionally needs an ECS database and level 3, and flip
            // station needs sci.AllowFlipStationData.
            menuToolsDiagnostics.Enabled = _connection != null && sci.HasLevel3;
            menuToolsReports.Enabled = _database != null;
            menuCrystalReports.Enabled = _database != null;
            menuToolsNumberCheck.Enabled = _database != null;
            menuToolsPhoneDir.Enabled = _database != null;
            menuToolsMergeRemote.Enabled = _database != null && _database.IsECS() && sci.HasLevel3;
            menuToolsFlipStation.Enabled = _database != null && sci.AllowFlipStationData;
            menuToolsCountDSS_CSV.Enabled = _database != null;
            menuToolsCheckDefault.Enabled = _database != null;

            if (_connection != null) resetActivityTime();
        }

        private void onVeldenexDownload(System.IAsyncResult r)
        {
            // Reposts to the form's thread with the same IAsyncResult; the else branch then does
            // the work on that thread.
            if (this.InvokeRequired)
            {
                SetAsyncResultCallback d = new SetAsyncResultCallback(onVeldenexDownload);
                this.BeginInvoke(d, new object[] { r });
            }
            else
            {
                // AsyncState is the dialog passed to BeginVeldenexDownload, so the downloaded
                // value is written straight into that dialog.
                VeldenexRegistrationDialog info = (VeldenexRegistrationDialog)r.AsyncState;
                info.Value = _connection.EndVeldenexDownload(r);

                // Also update the database information to keep it up to date.
                Programmer.Utilities.PelbetroConnection pelbetro_connection = _connection;
                if (pelbetro_connection != null)
                {
                    Pelbetro.Data.DbVersion conn_ver = pelbetro_connection.Version;
                    // The database is written only when its metadata version equals the
                    // connection's and its metadata defines the Veldenex class; a null lookup in
                    // Classes means the class is absent and nothing is written.
                    bool ecs_metadata_loaded = _database != null && conn_ver.Equals(_database.Metadata.Version);
                    Pelbetro.Data.ClassID VeldenexClass = new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.System, 0x01, 0x01);
                    if (ecs_metadata_loaded && _database.Metadata.Classes[VeldenexClass] != null)
                    {
                        // Only SystemId, as text, is copied into the element keyed by 5 of that
                        // class; the other downloaded fields stay only in the dialog.
                        _database[new Pelbetro.Data.Key(VeldenexClass,5)][0] = info.Value.SystemId.ToString();
                    }
                }
            }
        }

        private void onVeldenexUpload(System.IAsyncResult r)
        {
            _connection.EndVeldenexUpload(r);
        }

        private void menuSystemVeldenexRegistration_Click(object sender, System.EventArgs e)
        {
            try
            {
                // we could check the database for the ClassID 7.1.1 5 to get info more quickly,
                // but that does not decrease the dialog load time at all, and starting the IAsyncResult 
                // results in faster load times for the dialog and better interactivity.
                this.Cursor = Cursors.WaitCursor;
                using (VeldenexRegistrationDialog dlg = new VeldenexRegistrationDialog())
                {
                    // pass the dialog as the state of the download
                    // so that the callback can write to its member
                    _connection.BeginVeldenexDownload(new AsyncCallback(onVeldenexDownload), dlg);

                    // ShowDialog blocks while the download completes in the background. dlg.Value
                    // is uploaded only when the dialog closes with OK.
                    dlg.ShowDialog(this);
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        _connection.BeginVeldenexUpload(dlg.Value, new AsyncCallback(onVeldenexUpload), null);
                    }
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void onEvdosLogin3(System.IAsyncResult r)
        {
            // Any login level other than LEVEL_3 reopens the password dialog through BeginInvoke,
            // so the user is prompted again until level 3 is reached or the dialog is cancelled.
            if (_connection.EndLogin3(r) != Pelbetro.Programming.LoginLevels.LEVEL_3)
            {
                this.BeginInvoke(new EventHandler(menuToolsDiagnosticsLogin_Click));
            }
        }

        private void menuToolsDiagnosticsLogin_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                using (ConnectionPasswordDialog dialog = new ConnectionPasswordDialog())
                {
                    dialog.ShowDialog(this);
                    // The password is sent only on OK, so cancelling here is the way out of the
                    // retry loop driven by onEvdosLogin3.
                    if (dialog.DialogResult == DialogResult.OK)
                    {
                        _connection.BeginLogin3(dialog.Password, new AsyncCallback(onEvdosLogin3), null);
                    }
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void menuDiagnosticsMemoryEditor_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The memory editor opens modeless with the current connection, and the cursor
                // returns to normal as soon as the form is shown.
                new MemoryForm(_connection).Show();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void menuToolsNumberCheck_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (_database != null)
                {
                    // International databases use their own conflict check. Either way the log
                    // file is opened in Notepad.
                    if (_database.Metadata.Version.Country == CountryCode.International)
                    {
                        string to = writeEUNumberingConflictsToLogFile();
                        // The returned path is wrapped in quotes so Notepad receives it as a
                        // single argument even when it contains spaces.
                        System.Diagnostics.Process.Start("notepad.exe", "\"" + to + "\"");
                    }
                    else
                    {
                        string to = writeNumberingConflictsToLogFile();
                        // The path is quoted here as well, so both branches open their log the
                        // same way.
                        System.Diagnostics.Process.Start("notepad.exe", "\"" + to + "\"");
                    }
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
	}
}
