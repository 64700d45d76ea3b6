/*
 * A field editor that shows a Selectable field's enum items as a tree, one top-level node per
 * group with its item names beneath. Choosing a leaf sets Text, and when DisplayToolTipText is on,
 * shows a description looked up in the KeyText2 resources; choosing a group collapses the others
 * and expands it. A leaf can be dragged out as text once the mouse, with the left button held,
 * moves more than 5 pixels from where it was pressed.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Pelbetro.Metadata;
using Pelbetro.DB;
using System.Resources;

namespace Programmer.Controls
{
	public class EnumFieldTreeView : DatabaseFieldBox
	{
		private int _clickX;
		private int _clickY;
		private PelbetroFieldLabel _label;
		private bool _displayToolTipText;
		private TreeView _tree;
		private readonly ResourceManager rm;
		private System.ComponentModel.IContainer components;
		public EnumFieldTreeView()
		{
			InitializeComponent();
			rm = new System.Resources.ResourceManager("Pelbetro.Metadata.KeyText2", 
				typeof(Factory).Assembly);
		}
		public override Pelbetro.Metadata.FieldMetadata Metadata
		{
			set
			{
				base.Metadata = value;
				if (value is Selectable)
				{
					Selectable select = (Selectable) value;
					// Each group's SortedList keeps its names in order; SortedList.Add throws on a
					// name repeated within a group.
					Hashtable groups = new Hashtable();
					foreach(EnumItem item in select.EnumItems.ToArray())
					{
						if (!groups.ContainsKey(item.Group))
						{
							groups.Add(item.Group, new SortedList());
						}
						((SortedList) groups[item.Group]).Add(item.Name, null);
					}
					_tree.Nodes.Clear();
					foreach(DictionaryEntry entry in groups)
					{
						TreeNode parent = new TreeNode(entry.Key.ToString());
						foreach(string key in ((SortedList)entry.Value).Keys)
						{
							parent.Nodes.Add(key);
						}
						_tree.Nodes.Add(parent);
					}
				}
				if (value != null)
				{
					Tooltip.SetToolTip(_label, this.ToolTipText);
				}
				// Expands the first node so some items show without a click.
				if (_tree.Nodes.Count > 0)
				{
					_tree.Nodes[0].Expand();
				}
			}
		}

		public override string Text
		{
			get
			{
				return _tree.Text;
			}
			set
			{
				// A null value keeps the current text, but TextChanged is raised either way.
				if (value != null) 
				{
					_tree.Text = value;
				}
				this.OnTextChanged(EventArgs.Empty);
			}
		}

		/// <summary>
		/// Left empty so a reset does not clear the chosen text.
		/// </summary>
		public override void ResetText()
		{
		}

		public override int PreferredWidth
		{
			get
			{
				// 8 pixels per character of the longest item name, counting at least 2: a
				// 10-letter name gives 80, no items give 16, and non-Selectable metadata gives
				// 100.
				if (this.Metadata is Selectable)
				{
					Selectable select = (Selectable) this.Metadata;
					int min = 2;
					foreach(EnumItem item in select.EnumItems.ToArray())
					{
						int length = item.Name.Length;
						min = min < length ? length : min;
					}
					return 8 * min;
				}
				return 100;
			}
		}
		
		public override int PreferredHeight
		{
			get
			{
				return 100;
			}
		}

		public override System.Drawing.ContentAlignment ContentPosition
		{
			get
			{
				return _label.ContentPosition;
			}
			set
			{
				_label.ContentPosition = value;
			}
		}

		public override string LabelText
		{
			get
			{
				return _label.Text;
			}
			set
			{
				_label.Text = value;
			}
		}

		public override bool LabelVisible
		{
			get
			{
				return _label.Visible;
			}
			set
			{
				_label.Visible = value;
			}
		}
		public bool DisplayToolTipText
		{
			get
			{
				return _displayToolTipText;
			}
			set
			{
				_displayToolTipText = value;
			}
		}
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
				this.rm.ReleaseAllResources();
			}
			base.Dispose (disposing);
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._tree = new System.Windows.Forms.TreeView();
			this._label = new Programmer.Controls.PelbetroFieldLabel();
			this.SuspendLayout();
			// 
			// _tree
			// 
			this._tree.Dock = System.Windows.Forms.DockStyle.Fill;
			this._tree.HotTracking = true;
			this._tree.ImageIndex = -1;
			this._tree.Location = new System.Drawing.Point(0, 23);
			this._tree.Name = "_tree";
			this._tree.SelectedImageIndex = -1;
			this._tree.Size = new System.Drawing.Size(150, 249);
			this._tree.Sorted = true;
			this._tree.TabIndex = 1;
			this._tree.MouseDown += new System.Windows.Forms.MouseEventHandler(this._tree_MouseDown);
			this._tree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this._tree_AfterSelect);
			this._tree.MouseMove += new System.Windows.Forms.MouseEventHandler(this._tree_MouseMove);
			// 
			// _label
			// 
			this._label.ContentPosition = System.Drawing.ContentAlignment.MiddleLeft;
			this._label.Dock = System.Windows.Forms.DockStyle.Top;
			this._label.Location = new System.Drawing.Point(0, 0);
			this._label.Name = "_label";
			this._label.Size = new System.Drawing.Size(150, 23);
			this._label.TabIndex = 0;
			this._label.Text = "label area";
			this._label.Visible = false;
			// 
			// EnumFieldTreeView
			// 
			this.Controls.Add(this._tree);
			this.Controls.Add(this._label);
			this.Name = "EnumFieldTreeView";
			this.Size = new System.Drawing.Size(150, 272);
			this.ResumeLayout(false);

		}
		#endregion
		private void _tree_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Only a node without children counts as a chosen value.
			if (e.Node.GetNodeCount(false) == 0)
			{
				this.Text = e.Node.Text;
				if (this.DisplayToolTipText)
				{
					// The resource key is the item text followed by "!description"; a missing
					// entry leaves the description empty.
					string description = rm.GetString(this.Text + "!description");
					description = description!=null?ToolTipFormatter.FormatToolTip(rm.GetString(this.Text + "!description")):string.Empty;
					Tooltip.SetToolTip(_tree, this.Text + "\n\n" + description);
				}
			}
			else
			{
				foreach (TreeNode parent in this._tree.Nodes)
				{
					parent.Collapse();
				}
				e.Node.Expand();
			}
		}

		private void _tree_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// Squared distance above 25 means the pointer has moved more than 5 pixels.
				if (System.Math.Pow(_clickX - e.X, 2) + System.Math.Pow(_clickY - e.Y, 2) > 25)
				{
					this.Select();
					// The node under the press point, not the current pointer, is dragged.
					TreeNode node = this._tree.GetNodeAt(_clickX, _clickY);
					if (node != null)
					{
						if (node.GetNodeCount(false) == 0)
						{
							System.Console.WriteLine("starting drag on " + node.Text);
							this._tree.SelectedNode = node;
							this.DoDragDrop(node.Text, DragDropEffects.Copy | DragDropEffects.Scroll);
						}
					}
				}
			}
		}

		private void _tree_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			_clickX = e.X;
			_clickY = e.Y;
		}
	}
}
