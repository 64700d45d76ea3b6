/*
 * Runs a numbering check against a database and shows its result in a link label that fills the
 * screen. Each conflicting group is listed by its key, followed by its identifiers as clickable
 * links. Clicking a link switches screens to that identifier. BindNavigationControls rebuilds the
 * text and links, and the click handler reads back the Key stored on each link.
 */
using System.Collections;

using Pelbetro.DB;
using Pelbetro.Data;

using Programmer.Models;

namespace Programmer.Screens2
{
	/// <summary>
	/// Summary description for SystemNumberingMainScreen.
	/// </summary>
	public class SystemNumberingMainScreen : Programmer.Controls.AbstractMasterScreen
	{
		private System.Windows.Forms.LinkLabel linkLabel1;
        
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public SystemNumberingMainScreen() 
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // linkLabel1
            // 
            this.linkLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linkLabel1.Location = new System.Drawing.Point(0, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(800, 248);
            this.linkLabel1.TabIndex = 1;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // SystemNumberingMainScreen
            // 
            this.Controls.Add(this.linkLabel1);
            this.Name = "SystemNumberingMainScreen";
            this.Controls.SetChildIndex(this.linkLabel1, 0);
            this.ResumeLayout(false);
        }
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			
			base.Dispose( disposing );
		}

		protected override void BindNavigationControls( Database database )
		{
			NumberingCheck numberingCheck = new NumberingCheck( database );

			Hashtable duplicates = numberingCheck.DoNumberCheck();

			// Old links are cleared first so that links from an earlier bind don't stay on the
			// rebuilt text.
			linkLabel1.Links.Clear();

			if ( duplicates.Count == 0 )
			{
                linkLabel1.Text = "\r\n  No numbering conflicts";
			}
			else
			{
                System.Text.StringBuilder s = new System.Text.StringBuilder( 1024 );
                
				s.Append( "\r\n  Some numbering conflicts exist:\r\n" );

				foreach( DictionaryEntry entry in duplicates )
				{
					// The link count is checked before each group and each item, so at most 31
					// links are added. Once 31 exist, 31 > 30 stops both loops.
					if ( linkLabel1.Links.Count > 30 ) break;

					string key = entry.Key.ToString();

					s.Append( "\r\n     " ).Append( key ).Append( " :  " );

					// Each group's value is a Hashtable whose keys are Key identifiers. Its values
					// are not read.
					foreach( DictionaryEntry item in (Hashtable) entry.Value )
					{
						Key identifier = (Key) item.Key;

						// The link starts at s.Length, taken before the text is appended, so it
						// covers exactly the identifier's characters.
						string text = identifier.ToString();

						if ( linkLabel1.Links.Count > 30 ) break;

						// add link
						linkLabel1.Links.Add( s.Length, text.Length, identifier );

						// append text
						s.Append( text ).Append( "  " );
					}
				}

				linkLabel1.Text = s.ToString();
			}
		}

		#region Event Handlers
		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
            // The finally block puts the default cursor back even if the cast or the screen change
            // throws.
            try
            {
                this.Cursor = (System.Windows.Forms.Cursors.WaitCursor);

                Key key = (Key)e.Link.LinkData;

                FireScreenChangeEvent( key );
            }
            finally
            {
                this.Cursor = (System.Windows.Forms.Cursors.Default);
            }
		}
		#endregion
	}
}
