/*
 * Lays out the toll restriction tables on one master screen: tables 0601 and 0602 sit side by side
 * at the top, and a bottom panel holds three 0603 tables. The tables are linked in a chain.
 * Picking a dial table in 0602 sets the index of the first 0603 table. That table's two
 * expansion-table events then set the indexes of the second and third 0603 tables.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;

using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
    /// <summary>
    /// TollRestrictionTableMasterScreen の概要の説明です。
    /// </summary>
    public class TollRestrictionTableMasterScreen : AbstractMasterScreen
    {
        private TollRestrictionTable0601Screen table0601;
        private TollRestrictionTable0602Screen table0602;
        /// <summary>
        /// The bottom panel starts hidden. It is shown when key class 6, item 0x03 is selected, or
        /// when 0602 reports a nonzero dial table.
        /// </summary>
        private Panel0603 panel1;
        private TollRestrictionTable0603Screen table0603_1;
        private TollRestrictionTable0603Screen table0603_2;
        private TollRestrictionTable0603Screen table0603_3;
        private System.ComponentModel.Container components;

        public TollRestrictionTableMasterScreen()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }
        protected override void BindNavigationControls(Database database)
        {
            // For metadata major version 2564, table 0601 widens from 228 to 270. Table 0602 moves
            // to x=270 so it still starts where 0601 ends.
            if (database.Metadata.Version.Major == 2564)
            {
                table0601.Size = new Size(270, 280);
                table0602.Location = new Point(270, 0);
            }
        }
        protected override void SelectNavigationControls(Key key)
        {
            // Any other key leaves the panel's visibility unchanged rather than hiding it.
            if (key.Class.ClassNo == 6 && key.Item == 0x03)
                panel1.Visible = true;
        }
        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.table0601 = new Programmer.Screens2.TollRestrictionTable0601Screen();
            this.table0602 = new Programmer.Screens2.TollRestrictionTable0602Screen();
            this.panel1 = new Programmer.Screens2.TollRestrictionTableMasterScreen.Panel0603();
            this.table0603_3 = new Programmer.Screens2.TollRestrictionTable0603Screen();
            this.table0603_2 = new Programmer.Screens2.TollRestrictionTable0603Screen();
            this.table0603_1 = new Programmer.Screens2.TollRestrictionTable0603Screen();
            ((System.ComponentModel.ISupportInitialize)(this.table0601)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table0602)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.table0603_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table0603_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table0603_1)).BeginInit();
            this.SuspendLayout();
            // 
            // table0601
            // 
            this.table0601.CaptionVisible = true;
            this.table0601.Dock = System.Windows.Forms.DockStyle.Left;
            this.table0601.Location = new System.Drawing.Point(0, 0);
            this.table0601.Name = "table0601";
            this.table0601.Size = new System.Drawing.Size(228, 280);
            this.table0601.TabIndex = 0;
            // 
            // table0602
            // 
            this.table0602.CaptionVisible = true;
            this.table0602.Dock = System.Windows.Forms.DockStyle.Left;
            this.table0602.Location = new System.Drawing.Point(228, 0);
            this.table0602.Name = "table0602";
            this.table0602.Size = new System.Drawing.Size(406, 280);
            this.table0602.TabIndex = 1;
            this.table0602.DialTableChanged += new Programmer.Screens2.TollRestrictionTable0602Screen.RelatedIndexChangeCallback(this.table0602_DialTableChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.table0603_3);
            this.panel1.Controls.Add(this.table0603_2);
            this.panel1.Controls.Add(this.table0603_1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 280);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(776, 192);
            this.panel1.TabIndex = 4;
            this.panel1.Visible = false;
            // 
            // table0603_3
            // 
            this.table0603_3.CaptionVisible = true;
            this.table0603_3.Dock = System.Windows.Forms.DockStyle.Left;
            this.table0603_3.Location = new System.Drawing.Point(416, 0);
            this.table0603_3.Name = "table0603_3";
            this.table0603_3.Size = new System.Drawing.Size(208, 192);
            this.table0603_3.TabIndex = 2;
            // 
            // table0603_2
            // 
            this.table0603_2.CaptionVisible = true;
            this.table0603_2.Dock = System.Windows.Forms.DockStyle.Left;
            this.table0603_2.Location = new System.Drawing.Point(208, 0);
            this.table0603_2.Name = "table0603_2";
            this.table0603_2.Size = new System.Drawing.Size(208, 192);
            this.table0603_2.TabIndex = 1;
            // 
            // table0603_1
            // 
            this.table0603_1.CaptionVisible = true;
            this.table0603_1.Dock = System.Windows.Forms.DockStyle.Left;
            this.table0603_1.Location = new System.Drawing.Point(0, 0);
            this.table0603_1.Name = "table0603_1";
            this.table0603_1.Size = new System.Drawing.Size(208, 192);
            this.table0603_1.TabIndex = 0;
            this.table0603_1.Exp1TableChanged += new Programmer.Screens2.TollRestrictionTable0603Screen.RelatedIndexChangeCallback(this.table0603_1_Exp1TableChanged);
            this.table0603_1.Exp2TableChanged += new Programmer.Screens2.TollRestrictionTable0603Screen.RelatedIndexChangeCallback(this.table0603_1_Exp2TableChanged);
            // 
            // TollRestrictionTableMasterScreen
            // 
            this.CaptionVisible = false;
            this.Controls.Add(this.table0602);
            this.Controls.Add(this.table0601);
            this.Controls.Add(this.panel1);
            this.Name = "TollRestrictionTableMasterScreen";
            this.Size = new System.Drawing.Size(776, 472);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.table0601, 0);
            this.Controls.SetChildIndex(this.table0602, 0);
            ((System.ComponentModel.ISupportInitialize)(this.table0601)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table0602)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.table0603_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table0603_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table0603_1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void table0602_DialTableChanged(object sender, int tableID)
        {
            // A tableID of 0 only hides the panel. The 0603 tables keep their last indexes.
            if (tableID == 0)
            {
                panel1.Visible = false;
            }
            else
            {
                panel1.Visible = true;
                table0603_1.TableIndex = tableID;
            }
        }

        private void table0603_1_Exp1TableChanged(object sender, int tableID)
        {
            table0603_2.TableIndex = tableID;
        }

        private void table0603_1_Exp2TableChanged(object sender, int tableID)
        {
            table0603_3.TableIndex = tableID;
        }

        /// <summary>
        /// This subclass adds nothing to AbstractMasterScreen. Here it only serves as the container
        /// for the three 0603 tables.
        /// </summary>
        private sealed class Panel0603 : AbstractMasterScreen
        {
            public Panel0603()
            {
            }
        }
    }
}
