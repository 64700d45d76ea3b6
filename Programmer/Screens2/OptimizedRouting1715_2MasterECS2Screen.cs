/*
 * A master screen that pairs a route class spinner and a station access number combo box with an
 * embedded OptimizedRouting1715_2ECS2Screen grid. BindNavigationControls must run first: it stores
 * the database, sets the spinner range from capacity, fills the combo from the station extension
 * map and wires the handlers. Choosing an extension reads its route class from the database and
 * moves the spinner. Spinner changes set the grid's TableNumber and raise RouteClassChanged. The
 * grid's route table changes are raised again as RouteTableChanged.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Programmer.Models;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

namespace Programmer.Screens2 {
	public class OptimizedRouting1715_2MasterECS2Screen : Programmer.Controls.AbstractMasterScreen {
		
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblLog;
		private Programmer.Screens2.OptimizedRouting1715_2ECS2Screen _1715ECS2;
		private System.Windows.Forms.NumericUpDown nUpDownLog;
		private Database _db;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cmbBoxExt;
		private Hashtable _logMap;
		private Hashtable _extMap;
		/// <summary>
		/// Set true by a combo selection just before it moves the spinner, so nUpDown_ValueChanged
		/// keeps the combo text instead of clearing it; the spinner handlers reset it to false.
		/// </summary>
		private bool cmbChanged;

		private System.ComponentModel.Container components = null;

		public OptimizedRouting1715_2MasterECS2Screen() {
			InitializeComponent();
		}

		public event RelatedIndexChangeCallback RouteTableChanged;
		public event RelatedIndexRouteClassChangeCallback RouteClassChanged;

		protected override void BindNavigationControls( Database database )
		{
			_db = database;
			
			nUpDownLog.Minimum = 1;
			nUpDownLog.Maximum = _db.Metadata.Capacity.OptimizedRouteTables;
			nUpDownLog.DecimalPlaces = 0;

			nUpDownLog.ValueChanged += new EventHandler(nUpDown_ValueChanged);
			nUpDownLog.TextChanged  += new EventHandler(nUpDown_TextChanged);
			nUpDownLog.GotFocus     += new EventHandler(nUpDown_GotFocus);
			nUpDownLog.Validated    += new EventHandler(nUpDown_Validated);

			StationExtensionMap stationExtensionMap;
			stationExtensionMap = new StationExtensionMap(database);
			_logMap = stationExtensionMap.ExtensionsByLogical;
			_extMap = stationExtensionMap.LogicalsByExtension;

			cmbBoxExt.Sorted = true;
			// With Sorted on, the empty string sorts to index 0, which cmbBoxExt_TextChanged uses
			// as its fallback.
			cmbBoxExt.Items.Add("");
			// Looks up logical keys 1 through Count only; a missing or empty extension adds no
			// item.
			for(int i = 0; i <_logMap.Count ; i++) 
			{												
				if (_logMap[i+1] != null && (string)_logMap[i+1] != "") 
				{
					cmbBoxExt.Items.Add((string)_logMap[i+1]);
				}
			}

			cmbBoxExt.TextChanged          += new EventHandler(this.cmbBoxExt_TextChanged);
			cmbBoxExt.SelectedIndexChanged += new EventHandler(this.cmbBoxExt_ValueChanged);
		}


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

				#region Component Designer generated code
		private void InitializeComponent() {
			panel1 = new System.Windows.Forms.Panel();
			nUpDownLog = new System.Windows.Forms.NumericUpDown();
			lblLog = new System.Windows.Forms.Label();
			_1715ECS2 = new Programmer.Screens2.OptimizedRouting1715_2ECS2Screen();
			label1 = new System.Windows.Forms.Label();
			cmbBoxExt = new System.Windows.Forms.ComboBox();
			panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(nUpDownLog)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(_1715ECS2)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			panel1.Controls.Add(cmbBoxExt);
			panel1.Controls.Add(label1);
			panel1.Controls.Add(nUpDownLog);
			panel1.Controls.Add(lblLog);
			panel1.Dock = System.Windows.Forms.DockStyle.Top;
			panel1.Location = new System.Drawing.Point(0, 21);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(664, 24);
			panel1.TabIndex = 4;
			// 
			// nUpDownLog
			// 
			nUpDownLog.Location = new System.Drawing.Point(88, 2);
			nUpDownLog.Name = "nUpDownLog";
			nUpDownLog.Size = new System.Drawing.Size(56, 20);
			nUpDownLog.TabIndex = 1;
			// 
			// lblLog
			// 
			lblLog.Location = new System.Drawing.Point(8, 4);
			lblLog.Name = "lblLog";
			lblLog.Size = new System.Drawing.Size(80, 16);
			lblLog.TabIndex = 0;
			lblLog.Text = "Route Class:";
			// 
			// _1715ECS2
			// 
			this._1715ECS2.AllowDrop = true;
			this._1715ECS2.AllowSorting = false;
			this._1715ECS2.BackgroundColor = System.Drawing.SystemColors.Control;
			this._1715ECS2.CaptionBackColor = System.Drawing.SystemColors.Control;
			this._1715ECS2.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this._1715ECS2.CaptionText = "Area Code";
			this._1715ECS2.DataMember = "";
			this._1715ECS2.Dock = System.Windows.Forms.DockStyle.Fill;
			this._1715ECS2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this._1715ECS2.Location = new System.Drawing.Point(0, 45);
			this._1715ECS2.Name = "_1715ECS2";
			this._1715ECS2.RowHeaderWidth = 85;
			this._1715ECS2.Size = new System.Drawing.Size(664, 387);
			this._1715ECS2.TabIndex = 5;
			this._1715ECS2.RouteTableChanged += new Programmer.Screens2.OptimizedRouting1715_2ECS2Screen.RelatedIndexChangeCallback(_1715ECS2_RouteTableChanged);
			// 
			// label1
			// 
			label1.Location = new System.Drawing.Point(168, 4);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(104, 16);
			label1.TabIndex = 2;
			label1.Text = "Station Access No.:";
			// 
			// cmbBoxExt
			// 
			cmbBoxExt.Location = new System.Drawing.Point(280, 2);
			cmbBoxExt.Name = "cmbBoxExt";
			cmbBoxExt.Size = new System.Drawing.Size(88, 21);
			cmbBoxExt.TabIndex = 3;
			// 
			// OptimizedRouting1715_2MasterECS2Screen
			// 
			this.Controls.Add(_1715ECS2);
			this.Controls.Add(panel1);
			this.Name = "OptimizedRouting1715_2MasterECS2Screen";
			this.Size = new System.Drawing.Size(664, 432);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this._1715ECS2, 0);
			panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(nUpDownLog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(_1715ECS2)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void nUpDown_GotFocus( object sender, EventArgs e )
		{
			NumericUpDown nUpDown_ = sender as NumericUpDown;
			nUpDown_.Select( 0, nUpDown_.Text.Length );
		}

		private void nUpDown_Validated( object sender, EventArgs e )
		{
			NumericUpDown nUpDown_ = sender as NumericUpDown;
			if( nUpDown_.Value > nUpDown_.Maximum ) {
				nUpDown_.Value = nUpDown_.Maximum;
			}
		}

		private void nUpDown_TextChanged( object sender, EventArgs e )
		{
			NumericUpDown nUpDown_ = sender as NumericUpDown;
			if( nUpDown_.Text == "" ) return;

			// Any minus sign resets the text to Minimum, which is 1.
			if( nUpDown_.Text.IndexOf('-') >= 0 ) {
				nUpDown_.Text = nUpDown_.Minimum.ToString();
			}
			long typed_;
			if( !long.TryParse(nUpDown_.Text, out typed_) ) return;
			if( (decimal)typed_ > nUpDown_.Maximum ) {
				nUpDown_.Text = nUpDown_.Maximum.ToString();
			}
			// Example: Maximum 64 and text "0007" parse to 7, which is within range, but the
			// length 4 exceeds 2, so the text becomes "64".
			if( nUpDown_.Text.Length > nUpDown_.Maximum.ToString().Length ) {
				nUpDown_.Text = nUpDown_.Maximum.ToString();
			}
			nUpDown_.Select( nUpDown_.Text.Length, 1 );
			_1715ECS2.TableNumber = (int)nUpDownLog.Value;
			if ( RouteClassChanged != null ) {
				RouteClassChanged( this, (int)nUpDownLog.Value );
			}
			cmbChanged = false;
		}

		private void nUpDown_ValueChanged( object sender, EventArgs e )
		{
			int value = (int)nUpDownLog.Value;
			_1715ECS2.TableNumber = value;
			if( RouteClassChanged != null ) {
				RouteClassChanged( this, value );
			}
			// Clears the combo only when the change did not come from a combo selection.
			if(cmbChanged == false)
			{
				cmbBoxExt.Text = "";
			}
			cmbChanged = false;
		}

		private void cmbBoxExt_TextChanged (object sender, EventArgs e)
		{
			ComboBox cmbBoxExt = sender as ComboBox;
			string txt_ = cmbBoxExt.Text;

			// FindString matches by prefix. Typing "12" with an item "1234" sets the text to
			// "1234" and selects "34", so further typing replaces the completion. Text with no
			// match falls back to the blank item.
			int index = cmbBoxExt.FindString( txt_ );
			if( index >= 0 ) 
			{
				cmbBoxExt.Text = (string)cmbBoxExt.Items[index];
				cmbBoxExt.Select( txt_.Length, cmbBoxExt.Text.Length );
			} 
			else 
			{
				cmbBoxExt.Text = (string)cmbBoxExt.Items[0];
				cmbBoxExt.Select( 0, cmbBoxExt.Text.Length );
			}
		}

		private void cmbBoxExt_ValueChanged (object sender, EventArgs e)
		{
			ComboBox cmbBoxExt = sender as ComboBox;
			string extensionValue = cmbBoxExt.Text;

			// Acts only for a known extension whose logical number is nonzero. Field 0 of the
			// record keyed by that logical number is parsed as the route class.
			if(_extMap.ContainsKey(extensionValue) && _extMap[extensionValue]!= null && (int)_extMap[extensionValue]!= 0) 
			{
				int extensionKey = (int)_extMap[extensionValue];
				cmbChanged = true;
				nUpDownLog.Value = int.Parse(_db[new Key(10, 76, extensionKey, 1)][0]);
			}

		}


		/// <summary>
		/// Also raises RouteClassChanged so listeners get the current spinner value with each table
		/// change.
		/// </summary>
		private void _1715ECS2_RouteTableChanged( object sender, int tableID ) {
			if ( RouteTableChanged != null ) {
				RouteTableChanged( this, tableID );
			}
			if ( RouteClassChanged != null ) {
				RouteClassChanged( this, (int)nUpDownLog.Value );
			}
		}
		public delegate void RelatedIndexChangeCallback( Object sender, int tableID );
		public delegate void RelatedIndexRouteClassChangeCallback( Object sender, int routeClassID );
	}
}
