/*
 * Edits a value of the form prefix:param@address, using two drop-down lists and a text box, and
 * exposes the joined string through Text. Setting Metadata takes the text box length limit and
 * allowed character set from Typeable metadata. Key presses outside that set are dropped. A change
 * in any of the three child controls raises this control's own TextChanged.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Pelbetro.Metadata;
using Pelbetro.Data;




namespace Programmer.Controls
{
public class IPNetURLFieldBox:DatabaseFieldBox
{
	public IPNetURLFieldBox()
	{
		// This call is required by the Windows.Forms Designer.
		InitializeComponent();
	}


	public override FieldMetadata Metadata
	{
		set
		{
			base.Metadata=value;

			if (value is Typeable)
			{
				_box.MaxLength=((Typeable) value).MaxChars;
				_charSet=((Typeable) value).CharSet;
			}
		}
	}

	public override FieldMetadata ToolTipMetadata
	{
		set
		{
			base.ToolTipMetadata=value;
		}
	}

	public override string Text
	{
		get
		{
			// An empty text box gives an empty result whatever the lists show; for example "sip",
			// "vm" and "host" give "sip:vm@host".
			return _box.Text==string.Empty?string.Empty:cmbBoxSIP.Text+":"+cmbBoxParam.Text+"@"+_box.Text.Trim();

		}

		set
		{
		if (value!=null&&value!=string.Empty)
		{
		string str=value;
		string[] temp=str.Split('@');
		_box.Text = temp[1]; 
		string[] temp2 = temp[0].Split(':');
		cmbBoxSIP.Text = temp2[0];
		cmbBoxParam.Text = temp2[1];
		}
		else 
		{
		ResetText();
		}

		}
	}

	public override void ResetText()
	{
		_box.Text=string.Empty;
		// This resets the lists to their first items, "sip" and "em".
		cmbBoxSIP.Text=cmbBoxSIP.Items[0].ToString();
		cmbBoxParam.Text=cmbBoxParam.Items[0].ToString();
	}

	public override int PreferredWidth
	{
		// With the default MaxLength of 256 this is 8+2048=2056.
		get{return 8+8*_box.MaxLength;}
	}

	public override int PreferredHeight
	{
		get {return _box.Height;}
	}
	#region Bounds

	protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
	{
		// The requested height is ignored so the control always matches the text box height.
		base.SetBoundsCore(x, y, width, _box.Height, specified);
	}

	#endregion Bounds



		#region Disposal

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>

	protected override void Dispose(bool disposing)
	{
		if (disposing && components!=null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

		#endregion Disposal



	private void _box_TextChanged(object sender, EventArgs e)
	{
		OnTextChanged(e);
	}

	private void _box_KeyPress(object sender, KeyPressEventArgs e)
	{
		if (char.IsControl(e.KeyChar))
		{
			return;
		}
		// Characters are upper-cased before lookup, so upper-case letters in the set also accept
		// lower-case input. A null set accepts everything.
		e.Handled=(_charSet!=null && _charSet.IndexOf(char.ToUpper(e.KeyChar))<0);
	}


	private void InitializeComponent()
	{
			this._box = new System.Windows.Forms.TextBox();
			this.lblColon = new System.Windows.Forms.Label();
			this.cmbBoxSIP = new System.Windows.Forms.ComboBox();
			this.lblAt = new System.Windows.Forms.Label();
			this.cmbBoxParam = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// _box
			// 
			this._box.Location = new System.Drawing.Point(104, 0);
			this._box.MaxLength = 256;
			this._box.Name = "_box";
			this._box.Size = new System.Drawing.Size(112, 20);
			this._box.TabIndex = 1;
			this._box.Text = "";
			this._box.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._box_KeyPress);
			this._box.TextChanged += new System.EventHandler(this._box_TextChanged);
			// 
			// lblColon
			// 
			this.lblColon.Location = new System.Drawing.Point(40, 0);
			this.lblColon.Name = "lblColon";
			this.lblColon.Size = new System.Drawing.Size(8, 16);
			this.lblColon.TabIndex = 9;
			this.lblColon.Text = ":";
			// 
			// cmbBoxSIP
			// 
			this.cmbBoxSIP.Items.AddRange(new object[] {
															  "sip"});
			this.cmbBoxSIP.Location = new System.Drawing.Point(0, 0);
			this.cmbBoxSIP.Name = "cmbBoxSIP";
			this.cmbBoxSIP.Size = new System.Drawing.Size(40, 21);
			this.cmbBoxSIP.TabIndex = 8;
			this.cmbBoxSIP.SelectedIndexChanged += new System.EventHandler(this.cmbBoxSIP_SelectedIndexChanged);
			// 
			// lblAt
			// 
			this.lblAt.Location = new System.Drawing.Point(88, 0);
			this.lblAt.Name = "lblAt";
			this.lblAt.Size = new System.Drawing.Size(16, 16);
			this.lblAt.TabIndex = 7;
			this.lblAt.Text = "@";
			// 
			// cmbBoxParam
			// 
			this.cmbBoxParam.Items.AddRange(new object[] {
															  "em",
															  "ls",
															  "vm",
															  "sl",
															  "tk"});
			this.cmbBoxParam.Location = new System.Drawing.Point(48, 0);
			this.cmbBoxParam.Name = "cmbBoxParam";
			this.cmbBoxParam.Size = new System.Drawing.Size(40, 21);
			this.cmbBoxParam.TabIndex = 6;
			this.cmbBoxParam.SelectedIndexChanged += new System.EventHandler(this.cmbBoxParam_SelectedIndexChanged);
			// 
			// IPNetURLFieldBox
			// 
			this.Controls.Add(this.lblColon);
			this.Controls.Add(this.cmbBoxSIP);
			this.Controls.Add(this.lblAt);
			this.Controls.Add(this.cmbBoxParam);
			this.Controls.Add(this._box);
			this.Name = "IPNetURLFieldBox";
			this.Size = new System.Drawing.Size(392, 192);
			this.ResumeLayout(false);

	}
	#region Fields

		private string _charSet;
		private TextBox _box;

		#endregion Fields
		#region Components
		private System.Windows.Forms.Label lblColon;
		private System.Windows.Forms.ComboBox cmbBoxSIP;
		private System.Windows.Forms.Label lblAt;
		private System.Windows.Forms.ComboBox cmbBoxParam;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

#endregion Components

	private void cmbBoxParam_SelectedIndexChanged(object sender, EventArgs e)
	{
		OnTextChanged(e);
	}

	private void cmbBoxSIP_SelectedIndexChanged(object sender, EventArgs e)
	{
		OnTextChanged(e);
	}
}
}
