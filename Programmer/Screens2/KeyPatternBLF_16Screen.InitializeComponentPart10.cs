/*
 * Finishes the designer setup for this screen's key field boxes and tabs.
 */
namespace Programmer.Screens2
{
	/// <summary>
	/// KeyPatternBLF_16 编辑器界面。
	/// </summary>
	public partial class KeyPatternBLF_16Screen : KeyPatternTemplateScreen{
		#region 界面设计器生成代码

		/// <summary>
		/// Places boxes in 49-pixel columns, then adds tabs and resumes layout.
		/// </summary>
		private void InitializeComponentPart10()
		{
			// 
			// keyFieldBox379
			// 
			this.keyFieldBox379.Location = new System.Drawing.Point(52, 39);
			this.keyFieldBox379.Metadata = null;
			this.keyFieldBox379.Name = "keyFieldBox379";
			this.keyFieldBox379.ParameterText = null;
			this.keyFieldBox379.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox379.TabIndex = 11;
			this.keyFieldBox379.Tag = "312";
			this.keyFieldBox379.ToolTipMetadata = null;
			// 
			// keyFieldBox380
			// 
			this.keyFieldBox380.AllowDrop = true;
			this.keyFieldBox380.BackColor = System.Drawing.SystemColors.Control;
			this.keyFieldBox380.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox380.ForeColor = System.Drawing.SystemColors.ControlText;
			this.keyFieldBox380.ForGrid = false;
			this.keyFieldBox380.LabelText = "62";
			this.keyFieldBox380.LabelVisible = true;
			this.keyFieldBox380.Location = new System.Drawing.Point(3, 39);
			this.keyFieldBox380.Metadata = null;
			this.keyFieldBox380.Name = "keyFieldBox380";
			this.keyFieldBox380.ParameterText = null;
			this.keyFieldBox380.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox380.TabIndex = 1;
			this.keyFieldBox380.Tag = "302";
			this.keyFieldBox380.ToolTipMetadata = null;
			// 
			// keyFieldBox381
			// 
			this.keyFieldBox381.AllowDrop = true;
			this.keyFieldBox381.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox381.ForGrid = false;
			this.keyFieldBox381.LabelText = "62";
			this.keyFieldBox381.LabelVisible = true;
			this.keyFieldBox381.Location = new System.Drawing.Point(444, 4);
			this.keyFieldBox381.Metadata = null;
			this.keyFieldBox381.Name = "keyFieldBox381";
			this.keyFieldBox381.ParameterText = null;
			this.keyFieldBox381.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox381.TabIndex = 90;
			this.keyFieldBox381.Tag = "391";
			this.keyFieldBox381.ToolTipMetadata = null;
			// 
			// keyFieldBox382
			// 
			this.keyFieldBox382.AllowDrop = true;
			this.keyFieldBox382.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox382.ForGrid = false;
			this.keyFieldBox382.LabelText = "62";
			this.keyFieldBox382.LabelVisible = true;
			this.keyFieldBox382.Location = new System.Drawing.Point(395, 4);
			this.keyFieldBox382.Metadata = null;
			this.keyFieldBox382.Name = "keyFieldBox382";
			this.keyFieldBox382.ParameterText = null;
			this.keyFieldBox382.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox382.TabIndex = 80;
			this.keyFieldBox382.Tag = "381";
			this.keyFieldBox382.ToolTipMetadata = null;
			// 
			// keyFieldBox383
			// 
			this.keyFieldBox383.AllowDrop = true;
			this.keyFieldBox383.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox383.ForGrid = false;
			this.keyFieldBox383.LabelText = "62";
			this.keyFieldBox383.LabelVisible = true;
			this.keyFieldBox383.Location = new System.Drawing.Point(346, 4);
			this.keyFieldBox383.Metadata = null;
			this.keyFieldBox383.Name = "keyFieldBox383";
			this.keyFieldBox383.ParameterText = null;
			this.keyFieldBox383.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox383.TabIndex = 70;
			this.keyFieldBox383.Tag = "371";
			this.keyFieldBox383.ToolTipMetadata = null;
			// 
			// keyFieldBox384
			// 
			this.keyFieldBox384.AllowDrop = true;
			this.keyFieldBox384.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox384.ForGrid = false;
			this.keyFieldBox384.LabelText = "62";
			this.keyFieldBox384.LabelVisible = true;
			this.keyFieldBox384.Location = new System.Drawing.Point(297, 4);
			this.keyFieldBox384.Metadata = null;
			this.keyFieldBox384.Name = "keyFieldBox384";
			this.keyFieldBox384.ParameterText = null;
			this.keyFieldBox384.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox384.TabIndex = 60;
			this.keyFieldBox384.Tag = "361";
			this.keyFieldBox384.ToolTipMetadata = null;
			// 
			// keyFieldBox385
			// 
			this.keyFieldBox385.AllowDrop = true;
			this.keyFieldBox385.BackColor = System.Drawing.SystemColors.Control;
			this.keyFieldBox385.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox385.ForeColor = System.Drawing.SystemColors.ControlText;
			this.keyFieldBox385.ForGrid = false;
			this.keyFieldBox385.LabelText = "62";
			this.keyFieldBox385.LabelVisible = true;
			this.keyFieldBox385.Location = new System.Drawing.Point(248, 4);
			this.keyFieldBox385.Metadata = null;
			this.keyFieldBox385.Name = "keyFieldBox385";
			this.keyFieldBox385.ParameterText = null;
			this.keyFieldBox385.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox385.TabIndex = 50;
			this.keyFieldBox385.Tag = "351";
			this.keyFieldBox385.ToolTipMetadata = null;
			// 
			// keyFieldBox386
			// 
			this.keyFieldBox386.AllowDrop = true;
			this.keyFieldBox386.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox386.ForGrid = false;
			this.keyFieldBox386.LabelText = "62";
			this.keyFieldBox386.LabelVisible = true;
			this.keyFieldBox386.Location = new System.Drawing.Point(199, 4);
			this.keyFieldBox386.Metadata = null;
			this.keyFieldBox386.Name = "keyFieldBox386";
			this.keyFieldBox386.ParameterText = null;
			this.keyFieldBox386.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox386.TabIndex = 40;
			this.keyFieldBox386.Tag = "341";
			this.keyFieldBox386.ToolTipMetadata = null;
			// 
			// keyFieldBox387
			// 
			this.keyFieldBox387.AllowDrop = true;
			this.keyFieldBox387.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox387.ForGrid = false;
			this.keyFieldBox387.LabelText = "62";
			this.keyFieldBox387.LabelVisible = true;
			this.keyFieldBox387.Location = new System.Drawing.Point(150, 4);
			this.keyFieldBox387.Metadata = null;
			this.keyFieldBox387.Name = "keyFieldBox387";
			this.keyFieldBox387.ParameterText = null;
			this.keyFieldBox387.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox387.TabIndex = 30;
			this.keyFieldBox387.Tag = "331";
			this.keyFieldBox387.ToolTipMetadata = null;
			// 
			// keyFieldBox388
			// 
			this.keyFieldBox388.AllowDrop = true;
			this.keyFieldBox388.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox388.ForGrid = false;
			this.keyFieldBox388.LabelText = "62";
			this.keyFieldBox388.LabelVisible = true;
			this.keyFieldBox388.Location = new System.Drawing.Point(101, 4);
			this.keyFieldBox388.Metadata = null;
			this.keyFieldBox388.Name = "keyFieldBox388";
			this.keyFieldBox388.ParameterText = null;
			this.keyFieldBox388.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox388.TabIndex = 20;
			this.keyFieldBox388.Tag = "321";
			this.keyFieldBox388.ToolTipMetadata = null;
			// 
			// keyFieldBox389
			// 
			this.keyFieldBox389.AllowDrop = true;
			this.keyFieldBox389.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox389.ForGrid = false;
			this.keyFieldBox389.LabelText = "62";
			this.keyFieldBox389.LabelVisible = true;
			this.keyFieldBox389.Location = new System.Drawing.Point(52, 4);
			this.keyFieldBox389.Metadata = null;
			this.keyFieldBox389.Name = "keyFieldBox389";
			this.keyFieldBox389.ParameterText = null;
			this.keyFieldBox389.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox389.TabIndex = 10;
			this.keyFieldBox389.Tag = "311";
			this.keyFieldBox389.ToolTipMetadata = null;
			// 
			// keyFieldBox390
			// 
			this.keyFieldBox390.AllowDrop = true;
			this.keyFieldBox390.BackColor = System.Drawing.SystemColors.Control;
			this.keyFieldBox390.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this.keyFieldBox390.ForeColor = System.Drawing.SystemColors.ControlText;
			this.keyFieldBox390.ForGrid = false;
			this.keyFieldBox390.LabelText = "62";
			this.keyFieldBox390.LabelVisible = true;
			this.keyFieldBox390.Location = new System.Drawing.Point(3, 4);
			this.keyFieldBox390.Metadata = null;
			this.keyFieldBox390.Name = "keyFieldBox390";
			this.keyFieldBox390.ParameterText = null;
			this.keyFieldBox390.Size = new System.Drawing.Size(49, 35);
			this.keyFieldBox390.TabIndex = 0;
			this.keyFieldBox390.Tag = "301";
			this.keyFieldBox390.ToolTipMetadata = null;
			// 
			// KeyPatternBLF_16Screen
			// 
			this.Controls.Add(this.tabControl1);
			this.Name = "KeyPatternBLF_16Screen";
			this.Size = new System.Drawing.Size(520, 400);
			this.tabControl1.ResumeLayout(false);
			this.tab1.ResumeLayout(false);
			this.tab2.ResumeLayout(false);
			this.tab3.ResumeLayout(false);
			this.tab4.ResumeLayout(false);
			this.ResumeLayout(false);


		}
		#endregion

    }
}
