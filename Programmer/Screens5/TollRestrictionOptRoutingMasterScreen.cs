/*
 * Lets the user pick an E1 number with a spinner and shows the matching table in the
 * TollRestrictionOptRoutingScreen grid below it. BindNavigationControls sets the spinner range
 * from the first dimension of item 13 in class 6 and attaches the handlers.
 * SelectNavigationControls moves the spinner to a key's E1. Typed text is clamped to the range as
 * it changes, and both TextChanged and ValueChanged set the grid's zero-based TableIndex to the
 * spinner value minus one.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Pelbetro.DB;
using Pelbetro.Data;
using Programmer.Controls;

namespace Programmer.Screens5
{
	public class TollRestrictionOptRoutingMasterScreen : AbstractMasterScreen
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.NumericUpDown nUpDownLog;
		private System.Windows.Forms.Label lblLog;
		private TollRestrictionOptRoutingScreen tollRestrictionOptRoutingScreen;

		/// <summary> 
		/// Wymagana zmienna projektanta.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public TollRestrictionOptRoutingMasterScreen() : base()
		{
			// Wymagane przez projektanta
			InitializeComponent();
		}

		protected override void BindNavigationControls(Database database)
		{
			nUpDownLog.Minimum = 1;
			// With a first dimension of 8, the spinner accepts values from 1 to 8.
			nUpDownLog.Maximum = database.Metadata.Classes[6].Items[13].Dimensions[0];
			nUpDownLog.DecimalPlaces = 0;
			nUpDownLog.ValueChanged += new EventHandler(nUpDown_ValueChanged);
			nUpDownLog.TextChanged += new EventHandler(nUpDown_TextChanged);
			nUpDownLog.GotFocus += new EventHandler(nUpDown_GotFocus);
			nUpDownLog.Validated += new EventHandler(nUpDown_Validated);
		}

		protected override void SelectNavigationControls(Key k)
		{
			// An E1 of zero or below leaves the spinner where it is; setting Value to a new number
			// raises ValueChanged, which moves the grid.
			if (k.E1 > 0)
			{
				nUpDownLog.Value = k.E1;
			}
		}

		/// <summary> 
		/// Wyczyść wszystkie używane zasoby.
		/// </summary>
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

		#region Kod generowany przez Projektanta składników
		/// <summary> 
		/// Metoda wymagana do obsługi projektanta - nie należy modyfikować 
		/// jej zawartości w edytorze kodu.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.nUpDownLog = new System.Windows.Forms.NumericUpDown();
			this.lblLog = new System.Windows.Forms.Label();
			this.tollRestrictionOptRoutingScreen = new Programmer.Screens5.TollRestrictionOptRoutingScreen();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tollRestrictionOptRoutingScreen)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.nUpDownLog);
			this.panel1.Controls.Add(this.lblLog);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(550, 32);
			this.panel1.TabIndex = 4;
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
			this.lblLog.Text = "E1:";
			// 
			// tollRestrictionOptRoutingScreen
			// 
			this.tollRestrictionOptRoutingScreen.AllowDrop = true;
			this.tollRestrictionOptRoutingScreen.BackgroundColor = System.Drawing.SystemColors.Control;
			this.tollRestrictionOptRoutingScreen.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.tollRestrictionOptRoutingScreen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.tollRestrictionOptRoutingScreen.CaptionText = "E1 = 1";
			this.tollRestrictionOptRoutingScreen.CaptionVisible = true;
			this.tollRestrictionOptRoutingScreen.DataMember = "";
			this.tollRestrictionOptRoutingScreen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tollRestrictionOptRoutingScreen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.tollRestrictionOptRoutingScreen.Location = new System.Drawing.Point(0, 32);
			this.tollRestrictionOptRoutingScreen.Name = "tollRestrictionOptRoutingScreen";
			this.tollRestrictionOptRoutingScreen.RowHeaderWidth = 59;
			this.tollRestrictionOptRoutingScreen.Size = new System.Drawing.Size(550, 268);
			this.tollRestrictionOptRoutingScreen.TabIndex = 5;
			// 
			// TollRestrictionOptRoutingMasterScreen
			// 
			this.CaptionText = "Station Outgoing CO Line Group";
			this.Controls.Add(this.tollRestrictionOptRoutingScreen);
			this.Controls.Add(this.panel1);
			this.Name = "TollRestrictionOptRoutingMasterScreen";
			this.Size = new System.Drawing.Size(550, 300);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.tollRestrictionOptRoutingScreen, 0);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tollRestrictionOptRoutingScreen)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void nUpDown_GotFocus(object sender, EventArgs e)
		{
			System.Windows.Forms.NumericUpDown eventSender = (System.Windows.Forms.NumericUpDown) sender;

			// Selecting all text on focus lets a typed number replace the old one.
			eventSender.Select(0, eventSender.Text.Length);
		}

		private void nUpDown_Validated(object sender, EventArgs e)
		{
			System.Windows.Forms.NumericUpDown eventSender = (System.Windows.Forms.NumericUpDown) sender;

			if (eventSender.Value > eventSender.Maximum)
			{
				eventSender.Value = eventSender.Maximum;
			}
		}

		private void nUpDown_TextChanged(object sender, EventArgs e)
		{
			System.Windows.Forms.NumericUpDown eventSender = (System.Windows.Forms.NumericUpDown) sender;

			// Empty text returns early so the field can be cleared while typing.
			if (eventSender.Text == "")
			{
				return;
			}

			if (eventSender.Text.IndexOf('-') >= 0)
			{
				eventSender.Text = eventSender.Minimum.ToString();
			}

			// Example: with Maximum 8, typing 12 becomes "8". A non-numeric text is left to the
			// control's own validation.
			long typed;
			if (!long.TryParse(eventSender.Text, out typed))
			{
				return;
			}
			if (typed > eventSender.Maximum)
			{
				eventSender.Text = eventSender.Maximum.ToString();
			}

			// Catches text that parses within range but is too long, such as "08" with Maximum 8,
			// which becomes "8".
			if (eventSender.Text.Length > eventSender.Maximum.ToString().Length)
			{
				eventSender.Text = eventSender.Maximum.ToString();
			}

			eventSender.Select(eventSender.Text.Length, 1);

			// TableIndex is zero-based: spinner value 3 selects index 2.
			tollRestrictionOptRoutingScreen.TableIndex = ((int) nUpDownLog.Value) - 1;
		}

		private void nUpDown_ValueChanged(object sender, EventArgs e)
		{
			int i;

			i = (int) nUpDownLog.Value;

			tollRestrictionOptRoutingScreen.TableIndex = i - 1;
		}

	}
}
