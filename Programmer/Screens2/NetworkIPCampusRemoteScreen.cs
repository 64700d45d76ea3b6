/*
 * Defines a form screen that hands a fixed list of key-bound editors to AbstractFormScreen and
 * shows one label with an operator note. The constructor does three things in order. It passes the
 * editors to the base, builds the designer controls, and then replaces the label's placeholder
 * text with the note.
 */
namespace Programmer.Screens2
{
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Drawing;
	using System.Windows.Forms;
	using Pelbetro.Data;
	using Programmer.Controls;
	using PelbetroBlock=Pelbetro.Data.PelbetroBlock;

	public class NetworkIPCampusRemoteScreen : AbstractFormScreen
	{
		private Label label1;

		/// <summary>
		/// Each editor is bound to one Key. The MultipleKeyEditor entry also gets a second key in
		/// its array beside its main key. The base screen receives the editors in this array's
		/// order.
		/// </summary>
		public NetworkIPCampusRemoteScreen() : base( new IEditor[] {
			new DefaultEditor(              // DNPartition:				System,		31	01
				new Key( 31, 3 ) ),
			new DefaultEditor(              // VirtualBlkEndCardNum:	Module,		1	02  2 5
				new Key( ClassIDs.Module, 4, 7, 2 ) ),
			new DefaultEditor(              // RestrictTablesRelease:	Aggregate,	35	10
				new Key( 31, 10 ) ),
			new MultipleKeyEditor(          // SvcRouteControl:			ModuleCard,	1	01	1
				new Key( ClassIDs.ModuleCard, 2, 1, 1 ), 
				new Key[] {
                new Key( ClassIDs.Module, 4, 7, 5 )    //	 	ModVirtualBlkFirstDN:	Module,		1	02	5
                } ),
            new DefaultEditor(              // SvcMarketCodeTable:		ModuleCard,	1	01
				new Key( ClassIDs.ModuleCard, 4, 1, 1 ) ),
            new DefaultEditor(              // RestrictTablesRelease:	MGS,		3	01
				new Key( ClassIDs.MGS, 1, 1, 6 ) ),
		} )
		{
			InitializeComponent();

			// This must follow InitializeComponent, which creates label1 and sets its text to
			// "label1". If it ran earlier, label1 would still be null and this line would throw.
			this.label1.Text = "Note:\r\nThis only applies to remote sites, not mains or stand alone machines.\r\nWhen programming 3 or more Virtual cards such as VIPSUB, VTRUNK\r\nor VIPSLT in a remote system it is important that they are programmed in\r\nhigher card slot numbers than the VCIF cards used for this remote system.\r\nThis only applies to the remote side of a campus install.\r\nFailure to do this will result in the remote system timing\r\nout on boot and not recovering due to the time taken to initialize\r\nthe virtual cards before bringing over the VCIF cards.";
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point( 324, 32 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 35, 13 );
			this.label1.TabIndex = 1;
			this.label1.Text = "label1";
			// 
			// NetworkIPCampusRemoteScreen
			// 
			this.CaptionText = "Network IP Campus - Remote";
			this.CaptionVisible = true;
			this.Controls.Add( this.label1 );
			this.Name = "NetworkIPCampusRemoteScreen";
			this.Size = new System.Drawing.Size( 489, 292 );
			this.Controls.SetChildIndex( this.label1, 0 );
			this.ResumeLayout( false );
			this.PerformLayout();

		}

		#endregion
	}
}
