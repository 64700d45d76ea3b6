/*
 * Lays out three sub-screens side by side and passes each table reference the _1707_1709 screen
 * reports on to the _1711 screen's TableNumber, with a wait cursor shown meanwhile.
 */
namespace Programmer.Screens2
{
	using System.ComponentModel;
	using System.Windows.Forms;

	using Programmer.Controls;

	public class OptimizedRoutingAddDelete7DigitScreen : AbstractMasterScreen 
	{
		private	OptimizedRoutingTrunkGroupScreen		_1707_1709;
		private	OptimizedRouting1711Screen 				_1711;
		private	OptimizedRoutingAddDialTableScreen		_1713;
		private	Container 								_components;

		public OptimizedRoutingAddDelete7DigitScreen() 
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		protected override void Dispose(bool disposing) 
		{
			if(disposing && _components != null)
				_components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent() 
		{
			this._1713			= new OptimizedRoutingAddDialTableScreen();
			this._1711			= new OptimizedRouting1711Screen();
			this._1707_1709		= new OptimizedRoutingTrunkGroupScreen();
			this.SuspendLayout();
			// 
			// _1713
			// 
			this._1713.CaptionVisible			= true;
			this._1713.Dock						= DockStyle.Left;
			this._1713.Location					= new System.Drawing.Point(358, 0);
			this._1713.Name						= "_1713";
			this._1713.Size						= new System.Drawing.Size(200, 520);
			this._1713.TabIndex					= 2;
			// 
			// _1711
			// 
			this._1711.CaptionVisible			= true;
			this._1711.Dock						= DockStyle.Left;
			this._1711.Location					= new System.Drawing.Point(200, 0);
			this._1711.Name						= "_1711";
			this._1711.Size						= new System.Drawing.Size(158, 520);
			this._1711.TabIndex					= 1;
			// 
			// _1707_1709
			// 
			this._1707_1709.CaptionVisible		= true;
			this._1707_1709.Dock				= DockStyle.Left;
			this._1707_1709.Location			= new System.Drawing.Point(0, 0);
			this._1707_1709.Name				= "_1707_1709";
			this._1707_1709.Size				= new System.Drawing.Size(200, 520);
			this._1707_1709.TabIndex			= 0;
			this._1707_1709.AddTableReferenceChanged += new Programmer.Screens2.OptimizedRoutingTrunkGroupScreen.RelatedIndexChangeCallback(this._1707_1709_AddTableReferenceChanged);
			// 
			// OptimizedRoutingAddDelete7DigitScreen
			// 
			this.CaptionVisible					= false;
			this.Controls.Add(this._1713);
			this.Controls.Add(this._1711);
			this.Controls.Add(this._1707_1709);
			this.Name							= "OptimizedRoutingAddDelete7DigitScreen";
			this.Size							= new System.Drawing.Size(656, 520);
			this.Controls.SetChildIndex(this._1707_1709, 0);
			this.Controls.SetChildIndex(this._1711, 0);
			this.Controls.SetChildIndex(this._1713, 0);
			this.ResumeLayout(false);
		}

		private void _1707_1709_AddTableReferenceChanged(object sender,  int tableID)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				this._1711.TableNumber = tableID;
			}
			finally
			{
				// Being in finally, the default cursor comes back even if setting TableNumber
				// throws.
				this.Cursor = Cursors.Default;
			}
		}
	}
}
