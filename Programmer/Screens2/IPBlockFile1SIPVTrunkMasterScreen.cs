/*
 * Shows a card grid docked above a channels grid as one screen. When the card grid raises
 * VTrunkChanged with a table number, the handler passes that number to the channels grid's
 * TableNumber and shows a wait cursor while doing so.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Programmer.Models;
using Programmer.Controls;

namespace Programmer.Screens2 {
    public class IPBlockFile1SIPVTrunkMasterScreen : AbstractMasterScreen {
        private IPBlockFile1SIPVTrunkCardScreen cards;
        private IPBlockFile1SIPVTrunkChannelsScreen channels;

        private System.ComponentModel.Container components = null;

        public IPBlockFile1SIPVTrunkMasterScreen() {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent() {
            cards = new IPBlockFile1SIPVTrunkCardScreen();
            channels = new IPBlockFile1SIPVTrunkChannelsScreen();
            ((System.ComponentModel.ISupportInitialize)(this.cards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.channels)).BeginInit();
            this.SuspendLayout();
            //  
            //  cards
            //  
            cards.CaptionVisible = true;
            cards.BackgroundColor = SystemColors.Control;
            cards.CaptionBackColor = SystemColors.Control;
            cards.CaptionForeColor = SystemColors.ControlText;
            cards.Dock = DockStyle.Top;
            cards.HeaderForeColor = SystemColors.ControlText;
            cards.Location = new System.Drawing.Point(0, 0);
            cards.Name = "cards";
            cards.RowHeaderWidth = 89;
            cards.Size = new System.Drawing.Size(544, 362);
            cards.TabIndex = 0;
            cards.VTrunkChanged += new Programmer.Screens2.IPBlockFile1SIPVTrunkCardScreen.RelatedIndexChangeCallback(this.cards_VTrunkChanged);
            //  
            //  channels
            //  
            channels.CaptionVisible = true;
            channels.BackgroundColor = SystemColors.Control;
            channels.CaptionBackColor = SystemColors.Control;
            channels.CaptionForeColor = SystemColors.ControlText;
            channels.Dock = DockStyle.Top;
            channels.HeaderForeColor = SystemColors.ControlText;
            channels.Location = new System.Drawing.Point(0, 362);
            channels.Name = "channels";
            channels.Size = new System.Drawing.Size(544, 225);
            channels.TabIndex = 1;

            Controls.Add(this.channels);
            Controls.Add(this.cards);
            this.Name = "IPBlockFile1SIPVTrunkMasterScreen";
            base.Size = new System.Drawing.Size(544, 384);
            base.Controls.SetChildIndex(this.cards, 0);
            base.Controls.SetChildIndex(this.channels, 0);
            ((System.ComponentModel.ISupportInitialize)(this.cards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.channels)).EndInit();
            this.ResumeLayout(false);
        }

        private void cards_VTrunkChanged( object sender, int table ) {
            // The finally block puts the default cursor back even if setting TableNumber throws.
            try {
                Cursor = Cursors.WaitCursor;
                this.channels.TableNumber = table;
            } finally {
                Cursor = Cursors.Default;
            }
        }
    }
}
