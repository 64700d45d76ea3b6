/*
 * Keeps a logical-number spinner and an extension combo box in step, and uses them to pick the row
 * shown in the embedded speed dial grid. BindNavigationControls must run first: it sets the
 * spinner range, fills the combo box, stores both lookup tables and only then attaches the event
 * handlers. A spinner change shows the matching extension and moves the grid to that row. A combo
 * selection looks the extension up and sets the spinner, which moves the grid in turn.
 */
using System;

using Programmer.Controls;
using Programmer.Models;

using Pelbetro.Data;
using Pelbetro.DB;

namespace Programmer.Screens2
{
	public class StationSpeedDialMasterScreen : AbstractMasterScreen
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ComboBox cmbBoxExt;
		private System.Windows.Forms.Label lblExt;
		private System.Windows.Forms.NumericUpDown nUpDownLog;
		private System.Windows.Forms.Label lblLog;
		/// <summary>
		/// Maps logical number (int) to extension string; filled in BindNavigationControls and read
		/// by the spinner handler.
		/// </summary>
		private System.Collections.Hashtable _logMap;
		/// <summary>
		/// Reverse lookup from extension string to logical number (int), read when the combo
		/// selection changes.
		/// </summary>
		private System.Collections.Hashtable _extMap;
		private StationSpeedDialScreen stationSpeedDialScreen;
		private System.ComponentModel.Container components = null;

		
		public StationSpeedDialMasterScreen()
		{
			
			InitializeComponent();
		}
		
		protected override void BindNavigationControls(Database database)
		{
			// Initialize station logical information for the nUpDown:
			nUpDownLog.Minimum = 1;
			nUpDownLog.Maximum = database.StationCount;
			nUpDownLog.DecimalPlaces = 0;

			nUpDownLog.ValueChanged += new EventHandler(nUpDown_ValueChanged);
			nUpDownLog.TextChanged += new EventHandler(nUpDown_TextChanged);
			nUpDownLog.GotFocus += new EventHandler(nUpDown_GotFocus);
			nUpDownLog.Validated += new EventHandler(nUpDown_Validated);

			//Initialize extension information for the comboBox
			StationExtensionMap extensionMap = new StationExtensionMap(database);
			_logMap = extensionMap.ExtensionsByLogical;
			_extMap = extensionMap.LogicalsByExtension;

			cmbBoxExt.Sorted = true;
			cmbBoxExt.Items.Add("");
			// Keys are taken to run from 1 to Count; a key missing from that range reads back as
			// null and is skipped along with empty extensions.
			for(int i = 0; i < _logMap.Count; i++)
			{
				if(_logMap[i+1] != null)
				{
					if((string)_logMap[i+1] != "")
					{
						cmbBoxExt.Items.Add((string) _logMap[i+1]);
					}
				}
			}
			// The first station's extension is shown here, before the combo handlers are attached
			// at the end of this method, so setting Text does not fire them.
			if(_logMap.ContainsKey(1))
			{ 
				if(_logMap[1] != null)
				{
					if((string)_logMap[1] != "")
					{
						cmbBoxExt.Text = (string)_logMap[1];	
					}
				}
			}
			cmbBoxExt.TextChanged += new System.EventHandler(cmbBoxExt_TextChanged);
			cmbBoxExt.SelectedIndexChanged += new System.EventHandler(cmbBoxExt_ValueChanged);
		}

		protected override void SelectNavigationControls(Key k)
		{
			if(k.E1 > 0)
			{
				int selection = k.E1;

				// Example: E1 = 5 in class 13 gives logical 229.
				if(k.Class.ClassNo == 13) // (technical note: class 13 index is 224 higher than class 14.
					selection += 224;


				// The result must lie between 1 and StationCount, or the NumericUpDown setter
				// throws.
				nUpDownLog.Value = selection;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.cmbBoxExt = new System.Windows.Forms.ComboBox();
			this.lblExt = new System.Windows.Forms.Label();
			this.nUpDownLog = new System.Windows.Forms.NumericUpDown();
			this.lblLog = new System.Windows.Forms.Label();
			this.stationSpeedDialScreen = new Programmer.Screens2.StationSpeedDialScreen();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cmbBoxExt);
			this.panel1.Controls.Add(this.lblExt);
			this.panel1.Controls.Add(this.nUpDownLog);
			this.panel1.Controls.Add(this.lblLog);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 21);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(550, 32);
			this.panel1.TabIndex = 4;
			// 
			// cmbBoxExt
			// 
			this.cmbBoxExt.Location = new System.Drawing.Point(176, 8);
			this.cmbBoxExt.Name = "cmbBoxExt";
			this.cmbBoxExt.Size = new System.Drawing.Size(88, 21);
			this.cmbBoxExt.TabIndex = 3;
			// 
			// lblExt
			// 
			this.lblExt.Location = new System.Drawing.Point(128, 10);
			this.lblExt.Name = "lblExt";
			this.lblExt.Size = new System.Drawing.Size(48, 16);
			this.lblExt.TabIndex = 2;
			this.lblExt.Text = "Ext. No.";
			// 
			// nUpDownLog
			// 
			this.nUpDownLog.Location = new System.Drawing.Point(56, 8);
			this.nUpDownLog.Name = "nUpDownLog";
			this.nUpDownLog.Size = new System.Drawing.Size(56, 20);
			this.nUpDownLog.TabIndex = 1;
			// 
			// lblLog
			// 
			this.lblLog.Location = new System.Drawing.Point(8, 10);
			this.lblLog.Name = "lblLog";
			this.lblLog.Size = new System.Drawing.Size(56, 16);
			this.lblLog.TabIndex = 0;
			this.lblLog.Text = "Log. No.";
			// 
			// stationSpeedDialScreen
			// 
			this.stationSpeedDialScreen.CaptionVisible = true;
			this.stationSpeedDialScreen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.stationSpeedDialScreen.Location = new System.Drawing.Point(0, 53);
			this.stationSpeedDialScreen.Name = "stationSpeedDialScreen";
			this.stationSpeedDialScreen.Size = new System.Drawing.Size(550, 247);
			this.stationSpeedDialScreen.TabIndex = 5;
			// 
			// StationSpeedDialMasterScreen
			// 
			this.CaptionText = "Station Speed Dial";
			this.Controls.Add(this.stationSpeedDialScreen);
			this.Controls.Add(this.panel1);
			this.Name = "StationSpeedDialMasterScreen";
			this.Size = new System.Drawing.Size(550, 300);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.stationSpeedDialScreen, 0);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void nUpDown_GotFocus(object sender, EventArgs e) //nUpDown
		{
			System.Windows.Forms.NumericUpDown senderControl = sender as System.Windows.Forms.NumericUpDown;
			if(senderControl != null)
				senderControl.Select(0, senderControl.Text.Length);
		}
		
		private void nUpDown_Validated(object sender, EventArgs e)  //nUpDown
		{
			System.Windows.Forms.NumericUpDown senderControl = sender as System.Windows.Forms.NumericUpDown;
			if(senderControl != null)
			{
				if (senderControl.Value > senderControl.Maximum)
					senderControl.Value = senderControl.Maximum;
			}
		}

		private void nUpDown_TextChanged(object sender, EventArgs e) //nUpDown
		{
			System.Windows.Forms.NumericUpDown senderControl = sender as System.Windows.Forms.NumericUpDown;
			if(senderControl != null)
			{
				if(senderControl.Text == "") 
				{	
					return;
				}

				// Any minus sign resets the text to the minimum (1) before parsing.
				if(senderControl.Text.IndexOf('-') >= 0)	
				{
					senderControl.Text = senderControl.Minimum.ToString();
				}

				long typedValue;
				if(!Int64.TryParse(senderControl.Text, out typedValue))
				{
					return;
				}

				// Example with StationCount 256: typing 300 becomes "256", and "0012" also becomes
				// "256" because it has more digits than the maximum.
				if(typedValue > senderControl.Maximum)
				{	
					senderControl.Text = senderControl.Maximum.ToString();
				}
			
				if(senderControl.Text.Length > (senderControl.Maximum.ToString()).Length)
				{ 
					senderControl.Text = senderControl.Maximum.ToString();
				}

				// Puts the caret at the end of the text so that typing continues from there.
				senderControl.Select(senderControl.Text.Length, 1);
				// Grid rows are zero-based, so logical 1 selects row 0.
				stationSpeedDialScreen.TableIndex = (int)nUpDownLog.Value-1;
			}
		}

		private void nUpDown_ValueChanged(object sender, EventArgs e) //nUpDown
		{
			// On a logical value change, change the extension number combo box, and
			// also change the selected item in the associated datagrid.
			int nUpDownValue = (int)nUpDownLog.Value;
			if(_logMap.ContainsKey(nUpDownValue))
			{
				if(_logMap[nUpDownValue] != null)
				{
					if((string)_logMap[nUpDownValue] != "")
					{
						cmbBoxExt.Text = (string) _logMap[nUpDownValue];
					}
				}
			}
			else
			{
				// A logical number with no entry in the map clears the combo selection.
				cmbBoxExt.SelectedIndex = -1;
			}

			stationSpeedDialScreen.TableIndex = nUpDownValue - 1;
		}

		private void cmbBoxExt_TextChanged(object sender, EventArgs e) // cmbBoxExt
		{
			System.Windows.Forms.ComboBox senderControl = sender as System.Windows.Forms.ComboBox;
			if(senderControl != null)
			{
				// Allow the text to change only if the number entered is between the
				// lowest and highest ranges of the allowed existing extensions.
                
				string beginString = senderControl.Text;
				// FindString matches by prefix, so typing "12" can complete to "120", with the
				// added part selected so that the next keystroke replaces it. With no match the
				// text falls back to Items[0], the empty entry, which sorts first.
				int indexFound = senderControl.FindString(beginString);
				if(indexFound >= 0)
				{
					senderControl.Text = (string)senderControl.Items[(int)indexFound];
					senderControl.Select(beginString.Length,senderControl.Text.Length);
				}
				else
				{
					senderControl.Text = (string)senderControl.Items[0];
					senderControl.Select(0, senderControl.Text.Length);
				}
			}
		}
		
		private void cmbBoxExt_ValueChanged(object sender, EventArgs e) // cmbBoxExt
		{
			System.Windows.Forms.ComboBox senderControl = sender as System.Windows.Forms.ComboBox;
			if(senderControl != null)
			{
				//Change the logical number in the nUpDown when the combo-box 
				//selected index is changed.   If a change in the nUpDown causes this function
				//to be invoked, an event firing loop occurs, but is not harmful.
				
				if(_extMap.ContainsKey(senderControl.Text))
				{
					if(_extMap[senderControl.Text] != null)
					{
						// A mapped value of 0 leaves the spinner unchanged, since it is below the
						// minimum of 1.
						if(((int)_extMap[senderControl.Text])!=0)
						{
							nUpDownLog.Value = (int)_extMap[senderControl.Text];
						}
					}
				}
			}
		}

	}
}
