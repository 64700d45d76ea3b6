/*
 * Shows a modal "Please Wait" dialog over an owner form and later closes both. ShowWaitDialog
 * stores the owner and starts a thread running ShowForm, which reposts itself onto the owner's UI
 * thread when needed, then either carries out a close requested earlier or shows the dialog.
 * CloseWaitDialog closes the dialog and owner, marshalling through BeginInvoke when needed, or
 * flags a pending close if no dialog exists yet. The static fields hold this shared state, so one
 * dialog is tracked at a time.
 */
namespace Programmer.Security
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public class PleaseWaitForm : Form
    {
        private Label PWTextLabel;
        private Container components;
        private static Form parent;
        private static PleaseWaitForm waitform;
        private static Thread pwfThread;
        /// <summary>
        /// Volatile because ShowForm reads it on a thread other than the one that sets it.
        /// </summary>
        private static volatile bool closePending;

        public PleaseWaitForm()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.PWTextLabel = new Label();
            base.SuspendLayout();
            this.PWTextLabel.FlatStyle = FlatStyle.System;
            this.PWTextLabel.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.PWTextLabel.Location = new Point(0x34, 0x1b);
            this.PWTextLabel.Name = "PWTextLabel";
            this.PWTextLabel.Size = new Size(0x68, 0x11);
            this.PWTextLabel.TabIndex = 0;
            this.PWTextLabel.Text = "Please Wait . . . ";
            base.AutoScaleBaseSize = new Size(5, 13);
            base.ClientSize = new Size(0xd0, 70);
            base.ControlBox = false;
            base.Controls.Add(this.PWTextLabel);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "PleaseWaitForm";
            base.StartPosition = FormStartPosition.CenterParent;
            base.ResumeLayout(false);
        }

        public static void ShowWaitDialog(Form form)
        {
            parent = form;
            // When a dialog already exists, a second call only replaces the stored owner.
            if (waitform == null)
            {
                closePending = false;
                pwfThread = new Thread(new ThreadStart(PleaseWaitForm.ShowForm));
                pwfThread.IsBackground = false;
                // Windows Forms needs an STA thread; as a foreground thread it keeps the process
                // alive while running.
                pwfThread.SetApartmentState(ApartmentState.STA);
                pwfThread.Start();
            }
        }

        public static void CloseWaitDialog()
        {
            if (waitform != null)
            {
                if (waitform.InvokeRequired)
                {
                    // Re-enters this method on the dialog's thread, where the else branch runs.
                    waitform.BeginInvoke(new SetCallback(PleaseWaitForm.CloseWaitDialog));
                }
                else
                {
                    waitform.Close();
                    parent.Close();
                    pwfThread = null;
                    waitform = null;
                    parent = null;
                }
            }
            else
            {
                // Lets ShowForm close the owner if a close request arrives before the dialog is
                // created.
                closePending = true;
            }
        }

        private static void ShowForm()
        {
            if (parent != null)
            {
                if (parent.InvokeRequired)
                {
                    // Reposts ShowForm so the dialog is created and shown on the owner's UI
                    // thread.
                    parent.BeginInvoke(new SetCallback(PleaseWaitForm.ShowForm));
                }
                else if (closePending)
                {
                    closePending = false;
                    parent.Close();
                    pwfThread = null;
                    parent = null;
                }
                else
                {
                    waitform = new PleaseWaitForm();
                    // Blocks until the dialog is closed.
                    waitform.ShowDialog(parent);
                }
            }
        }

        private delegate void SetCallback();
    }
}
