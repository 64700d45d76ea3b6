namespace Programmer.Screens2 {
    using Pelbetro.Data;
    using Programmer.Controls;
    
    
    public class IPBlockFile1StationConfigScreen : AbstractMasterScreen {
        
        private Item1Screen item1;
        
        private Item2Screen item2;
        
        private Item3Screen item3;
        
        private Item4Screen item4;

        private Item5Screen item5;

        private System.ComponentModel.IContainer components = null;

        public IPBlockFile1StationConfigScreen() {
            this.InitializeComponent();
        }
        
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();

            this.item5 = new Item5Screen();
            this.item4 = new Item4Screen();
            this.item3 = new Item3Screen();
            this.item2 = new Item2Screen();
            this.item1 = new Item1Screen();

            this.SuspendLayout();
            // item5 
            this.item5.AutoScroll = true;
            this.item5.CaptionText = "Public IP Address (Non-VPN IP Address)";
            this.item5.CaptionVisible = true;
            this.item5.Dock = System.Windows.Forms.DockStyle.Top;
            this.item5.FieldLabelsVisible = true;
            this.item5.Location = new System.Drawing.Point(0, 550);
            this.item5.Name = "item5";
            this.item5.Size = new System.Drawing.Size(368, 60);
            this.item5.TabIndex = 3;

            // item4 
            this.item4.AutoScroll = true;
            this.item4.CaptionText = "IP Maintenance";
            this.item4.CaptionVisible = true;
            this.item4.Dock = System.Windows.Forms.DockStyle.Top;
            this.item4.FieldLabelsVisible = true;
            this.item4.Location = new System.Drawing.Point(0, 490);
            this.item4.Name = "item4";
            this.item4.Size = new System.Drawing.Size(368, 60);
            this.item4.TabIndex = 3;

            // item3 
            this.item3.AutoScroll = true;
            this.item3.CaptionText = "IP-Trunk Control";
            this.item3.CaptionVisible = true;
            this.item3.Dock = System.Windows.Forms.DockStyle.Top;
            this.item3.FieldLabelsVisible = true;
            this.item3.Location = new System.Drawing.Point(0, 430);
            this.item3.Name = "item3";
            this.item3.Size = new System.Drawing.Size(368, 60);
            this.item3.TabIndex = 2;

            // item2 
            this.item2.AutoScroll = true;
            this.item2.CaptionText = "IP-SLT Control";
            this.item2.CaptionVisible = true;
            this.item2.Dock = System.Windows.Forms.DockStyle.Top;
            this.item2.FieldLabelsVisible = true;
            this.item2.Location = new System.Drawing.Point(0, 370);
            this.item2.Name = "item2";
            this.item2.Size = new System.Drawing.Size(368, 60);
            this.item2.TabIndex = 1;

            // item1 
            this.item1.AutoScroll = true;
            this.item1.CaptionText = "IP-KT Control";
            this.item1.CaptionVisible = true;
            this.item1.Dock = System.Windows.Forms.DockStyle.Top;
            this.item1.FieldLabelsVisible = true;
            this.item1.Location = new System.Drawing.Point(0, 0);
            this.item1.Name = "item1";
            this.item1.Size = new System.Drawing.Size(368, 370);
            this.item1.TabIndex = 0;

            // IPBlockFile1StationConfigScreen 

            this.Controls.Add(this.item5);
            this.Controls.Add(this.item4);
            this.Controls.Add(this.item3);
            this.Controls.Add(this.item2);
            this.Controls.Add(this.item1);

            this.Name = "IPBlockFile1StationConfigScreen";
            this.Size = new System.Drawing.Size(368, 564);

            this.Controls.SetChildIndex(this.item1, 0);
            this.Controls.SetChildIndex(this.item2, 0);
            this.Controls.SetChildIndex(this.item3, 0);
            this.Controls.SetChildIndex(this.item4, 0);
            this.Controls.SetChildIndex(this.item5, 0);

			this.ResumeLayout(false);
        }
        
        private sealed class Item1Screen : AbstractFormScreen {
            
            public Item1Screen() : 
                    base(new IEditor[] {
                            new DefaultEditor(new Key(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.C, 1, 3), 1, 1, 1)),
                            new DefaultEditor(new Key(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.C, 1, 3), 1, 1, 2)),
                            new DefaultEditor(new Key(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.C, 1, 3), 1, 1, 3), false),
                            new DefaultEditor(new Key(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.C, 1, 3), 1, 1, 4), false),
                            new DefaultEditor(new Key(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.C, 1, 3), 1, 2, 2)),
                            new DefaultEditor(new Key(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.C, 1, 3), 1, 2, 3), false),
                            new DefaultEditor(new Key(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.C, 1, 3), 1, 2, 4), false),
                            new DefaultEditor(new Key(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.C, 1, 3), 1, 7, 2)),
                            new DefaultEditor(new Key(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.C, 1, 3), 1, 7, 3), false),
                            new DefaultEditor(new Key(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.C, 1, 3), 1, 7, 4), false),
                            new DefaultEditor(new Key(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.C, 1, 3), 1, 8, 2)),
                            new DefaultEditor(new Key(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.C, 1, 3), 1, 8, 3), false),
                            new DefaultEditor(new Key(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.C, 1, 3), 1, 8, 4), false),
                            new DefaultEditor(new Key(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.C, 1, 3), 1, 3, 2)),
                            new DefaultEditor(new Key(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.C, 1, 3), 1, 3, 3), false),
                            new DefaultEditor(new Key(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.C, 1, 3), 1, 3, 4), false),
                            new DefaultEditor(new Key(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.C, 1, 3), 1, 4, 2)),
                            new DefaultEditor(new Key(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.C, 1, 3), 1, 4, 3), false),
                            new DefaultEditor(new Key(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.C, 1, 3), 1, 4, 4), false),
                            new DefaultEditor(new Key(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.C, 1, 3), 1, 10, 2)),
                            new DefaultEditor(new Key(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.C, 1, 3), 1, 10, 3), false),
                            new DefaultEditor(new Key(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.C, 1, 3), 1, 10, 4), false),
                            new DefaultEditor(new Key(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.C, 1, 3), 1, 11, 2)),
                            new DefaultEditor(new Key(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.C, 1, 3), 1, 11, 3), false),
                            new DefaultEditor(new Key(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.C, 1, 3), 1, 11, 4), false)}) {
         
            }
        }
        
        private sealed class Item2Screen : AbstractFormScreen {
            
            public Item2Screen() : 
                    base(new Key[] {
                        new Key(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.C, 1, 3), 2, 1, 3)}) {
            }
        }
        
        private sealed class Item3Screen : AbstractFormScreen {
            
            public Item3Screen() : 
                    base(new Key[] {
                        new Key(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.C, 1, 3), 3, 1, 3)}) {
            }
        }
        
        private sealed class Item4Screen : AbstractFormScreen {
            
            public Item4Screen() : 
                    base(new Key[] {
                        new Key(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.C, 1, 5), 3, 1, 2)}) {
            }
        }
        
        private sealed class Item5Screen : AbstractFormScreen {

            public Item5Screen() :
                    base(new Key[] {
                        new Key(new Pelbetro.Data.ClassID(Pelbetro.Data.PelbetroBlock.C, 1, 1), 2, 1, 1)}) {
            }
        }
    }
}
