using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;
using System.Collections;
using System.Windows.Forms;

namespace Programmer.Screens2
{
    public class AcdSystemGeneralScreen : AbstractMasterScreen
    {
        private AcdSystemGeneralScreen.AcdSystemGeneralClass18Screen panel1;
        private AcdSystemGeneralScreen.AcdSystemMOHSourceScreen acdMOHSource;
        private System.ComponentModel.Container components;

        public AcdSystemGeneralScreen()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.panel1 = new Programmer.Screens2.AcdSystemGeneralScreen.AcdSystemGeneralClass18Screen();
            this.acdMOHSource = new Programmer.Screens2.AcdSystemGeneralScreen.AcdSystemMOHSourceScreen();
            ((System.ComponentModel.ISupportInitialize)(this.acdMOHSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.CaptionText = "";
            this.panel1.CaptionVisible = false;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.FieldLabelsVisible = true;
            this.panel1.Location = new System.Drawing.Point(0, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(320, 419);
            this.panel1.TabIndex = 0;
            // 
            // acdMOHSource
            // 
            this.acdMOHSource.AllowDrop = true;
            this.acdMOHSource.BackgroundColor = System.Drawing.SystemColors.Control;
            this.acdMOHSource.CaptionBackColor = System.Drawing.SystemColors.Control;
            this.acdMOHSource.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.acdMOHSource.CaptionVisible = true;
            this.acdMOHSource.DataMember = "";
            this.acdMOHSource.Dock = System.Windows.Forms.DockStyle.Left;
            this.acdMOHSource.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.acdMOHSource.Location = new System.Drawing.Point(320, 21);
            this.acdMOHSource.Name = "acdMOHSource";
            this.acdMOHSource.RowHeaderWidth = 69;
            this.acdMOHSource.Size = new System.Drawing.Size(208, 419);
            this.acdMOHSource.TabIndex = 1;
            // 
            // AcdSystemGeneralScreen
            // 
            this.CaptionText = "Acd System General";
            this.CaptionVisible = true;
            this.Controls.Add(this.acdMOHSource);
            this.Controls.Add(this.panel1);
            this.Name = "AcdSystemGeneralScreen";
            this.Size = new System.Drawing.Size(536, 440);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.acdMOHSource, 0);
            ((System.ComponentModel.ISupportInitialize)(this.acdMOHSource)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region 18/3 18/7 18/8 18/9 18/10 4/70/23 field
        sealed class AcdSystemGeneralClass18Screen : AbstractFormScreen
        {
            public AcdSystemGeneralClass18Screen() : base(new IEditor[]
            {
                new DefaultEditor(new Key(18, 3)),
                new DefaultEditor(new Key(18, 7)),
                new DefaultEditor(new Key(4, 70, 23)),
                new ExtensionModeEditor(new Key(18, 8)),
				new DefaultEditor(new Key(18, 9)),
				new DefaultEditor(new Key(18, 10))
            }) { }
        }
        #endregion

		#region MOH source
		private static readonly ItemNumber _18_05 = new ItemNumber(18, 5);

		sealed class AcdSystemMOHSourceScreen : AbstractGridScreen
		{
			public AcdSystemMOHSourceScreen()
			{
				this.Binders.Add(new ColumnBindingDescriptor(_18_05, "FirstField")
					.SetWidth(120));
				this.RowHeaderStyle = new System.Windows.Forms.DataGridTextBoxColumn()
				{
					HeaderText = "Source #",
					MappingName = "E1",
					ReadOnly = true,
					Width = 55
				};
			}

			protected override IList GetDataSource(Database database)
			{
				ItemMetadata info = database.Metadata[_18_05];
				if (info == null)
				{
					return new DummyClass[0];
				}
				else
				{
					this.CaptionText = info.Name;
					int count = info.Dimensions[0];
					ElementWrapper[] items = new ElementWrapper[count];
					for (int i = 0; i < count; i++)
					{
						items[i] = new ElementWrapper(database, new Key(_18_05, 1 + i));
					}
					return items;
				}
			}
		}
		#endregion
	}
}
