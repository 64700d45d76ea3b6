/*
 * A screen that shows a time zone list and a holiday list side by side, both docked to the left.
 * Dispose releases the components container before the base class disposes the screen.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Programmer.Controls;

namespace Programmer.Screens2
{
	/// <summary>
	/// Time Zone Screen.
	/// </summary>
	public class OptimizedRoutingTimeZoneScreen : AbstractMasterScreen
	{
		/// <summary>
		/// HolidayListScreen
		/// </summary>
		private HolidayListScreen holidayListScreen;
		/// <summary>
		/// TimeZoneListScreen
		/// </summary>
		private TimeZoneListScreen timeZoneListScreen;
		/// <summary>
		/// Container
		/// </summary>
		private Container components = null;

		/// <summary>
		/// Constructor
		/// </summary>
		public OptimizedRoutingTimeZoneScreen()
		{
			// The time zone list (286 px) docks at the left edge and the holiday list (140 px)
			// beside it, leaving 118 px of the 544 px width empty.
			InitializeComponent();
		}
		/// <summary>
		/// Dispose
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose( bool disposing )
		{
			// Managed resources are released only on an explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			// Runs in both cases and also disposes the child list screens.
			base.Dispose( disposing );
		}
		/// <summary>
		/// InitializeComponent
		/// </summary>
		private void InitializeComponent()
		{
			this.holidayListScreen = new HolidayListScreen();
			this.timeZoneListScreen = new TimeZoneListScreen();
			this.SuspendLayout();
			// 
			// holidayListScreen
			// 
			this.holidayListScreen.CaptionVisible = true;
			this.holidayListScreen.Dock = DockStyle.Left;
			this.holidayListScreen.Location = new Point(286, 0);
			this.holidayListScreen.Name = "_0218";
			this.holidayListScreen.Size = new Size(140, 480);
			this.holidayListScreen.TabIndex = 1;
			// 
			// timeZoneListScreen
			// 
			this.timeZoneListScreen.CaptionVisible = true;
			this.timeZoneListScreen.Dock = DockStyle.Left;
			this.timeZoneListScreen.Location = new Point(0, 0);
			this.timeZoneListScreen.Name = "_0219";
			this.timeZoneListScreen.Size = new Size(286, 480);
			this.timeZoneListScreen.TabIndex = 0;
			// 
			// OptimizedRoutingTimeZoneScreen
			// 
			this.CaptionVisible = false;
			this.Controls.Add(this.holidayListScreen);
			this.Controls.Add(this.timeZoneListScreen);
			this.Name = "OptimizedRoutingTimeZoneScreen";
			this.Size = new Size(544, 480);
			this.Controls.SetChildIndex(this.timeZoneListScreen, 0);
			this.Controls.SetChildIndex(this.holidayListScreen, 0);
			this.ResumeLayout(false);

		}
	}
}
