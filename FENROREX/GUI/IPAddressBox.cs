/*
 * Wraps a text box in a user control and exposes its content as an IPAddress. Reading and writing
 * the address goes through an IpAddressEditor built around the box. Text changes in the box are
 * raised again as this control's TextChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using FENROREX.Primitives;

namespace FENROREX.GUI {
	
	public class IPAddressBox : UserControl {

		#region Composition

		readonly IpAddressEditor _controller;
		TextBox _view;

		#endregion

		#region Properties

		/// <summary>
		/// Hidden from designer serialization, so form code never stores an address.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IPAddress Address {
			get { return _controller.Value; }
			set { _controller.Value = value; }
		}

		#endregion

		#region Methods

		void InitializeComponent() {
			_view = new TextBox();
			SuspendLayout();
			_view.Dock = DockStyle.Fill;
			_view.Location = new Point(0, 0);
			_view.MaxLength = 15;
			_view.Name = "_view";
			_view.Size = new Size(128, 20);
			_view.TabIndex = 1;
			_view.TextChanged += _view_TextChanged;
			Controls.Add(_view);
			Name = "IPAddressBox";
			Size = new Size(128, 22);
			ResumeLayout(false);
			PerformLayout();
		}

		public IPAddressBox() {
			InitializeComponent();
			// The editor takes the box, so InitializeComponent must run first.
			_controller = new IpAddressEditor(_view);
		}

		protected override void Dispose(bool disposing) {
			base.Dispose(disposing);
		}

		void _view_TextChanged(object sender, EventArgs e) {
			OnTextChanged(e);
		}

		#endregion

	}

}
