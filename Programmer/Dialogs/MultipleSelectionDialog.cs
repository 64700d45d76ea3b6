/*
 * Presents a checkbox tree of screens for multiple selection. AddNodes copies a given
 * ScreenTreeNode hierarchy into the tree view. It builds each screen through its parameterless
 * constructor only long enough to store the screen's element keys, as an ArrayList, in the copy's
 * Tag, and it skips some nodes depending on branding, the connection's software version or the
 * dialog title. Checking a node spreads to its subtree and, with SelectParent, to its ancestors.
 * Callers read the result through Nodes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using Programmer.Branding;
using Programmer.Controls;
using Programmer.Utilities;

namespace Programmer.Dialogs
{
	public class MultipleSelectionDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button accepter;
		private System.Windows.Forms.Button aborter;
		private System.Windows.Forms.ContextMenu menu;
		private System.Windows.Forms.MenuItem menuSelectAll;
		private System.Windows.Forms.MenuItem menuSelectNone;
		private System.Windows.Forms.Button tbnSelectAll;
		private System.Windows.Forms.TreeView treeView;
		private System.Windows.Forms.Panel bottomPanel;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Off by default; when on, a check change is also copied to every ancestor.
		/// </summary>
		private bool _selectParent;

		public MultipleSelectionDialog()
		{
			InitializeComponent();
		}

		public TreeNodeCollection Nodes
		{
			get
			{
				return treeView.Nodes;
			}
		}

		public bool SelectParent
		{
			get
			{
				return this._selectParent;
			}
			set
			{
				this._selectParent = value;
			}
		}

		public void AddNodes(IList nodes, PelbetroConnection conn)
		{
			var bm = BrandingManager.GetInstance();

			int m = 0;
			int n = 0;
			if (bm.IsTelnotecProgrammer && conn != null)
			{
				// SwVersion is split at its first dot, so "1.3" gives m = 1 and n = 3. Without
				// this brand or a connection, both stay 0.
				var versionArray = conn.SwVersion.Split(new char[] { '.' }, 2);
				m = Convert.ToInt32(versionArray[0]);
				n = Convert.ToInt32(versionArray[1]);
			}
			foreach (ScreenTreeNode str1 in nodes)
			{
				// The node with this exact text is left out only for this brand, with a connection
				// whose version has m at most 1 and n at most 3. For example, "1.3" drops it,
				// while "1.4" or "2.0" keeps it.
				if (!bm.IsTelnotecProgrammer || conn == null || m > 1 || n > 3 || !(str1.Text == "26. —D\u0090æ\u0090Ú‘±ƒf\u0081[ƒ^"))
				{
					ScreenTreeNode node1 = new ScreenTreeNode(str1.Text);
					ArrayList list1 = new ArrayList();
					node1.Tag = list1;
					// The screen instance exists only to report its element keys and is disposed
					// right after.
					IScreen screen1 = str1.Screen.GetConstructor(Type.EmptyTypes).Invoke(null) as IScreen;
					try
					{
						list1.AddRange(screen1.GetElementKeys());
					}
					finally
					{
						if (screen1 != null)
						{
							screen1.Dispose();
						}
					}
					this.treeView.Nodes.Add(node1);
					this.IterateTreeNodes(str1, node1);
				}
			}
			// Needs at least one root node to have been added. The first root ends up selected and
			// expanded.
			this.treeView.SelectedNode = this.treeView.Nodes[0];
			this.treeView.SelectedNode.Expand();
		}
		/// <summary>
		/// Copies the children of originalNode under rootNode, depth first. For the EU brand, when
		/// the dialog title starts with "Upload", the two named children and their subtrees are
		/// skipped, so Text must be set before AddNodes is called.
		/// </summary>
		private void IterateTreeNodes(ScreenTreeNode originalNode, ScreenTreeNode rootNode)
		{
			var bm = Programmer.Branding.BrandingManager.GetInstance();

			foreach(ScreenTreeNode ntode in originalNode.Nodes)
			{
				if(!bm.IsEuProgrammer || !base.Text.StartsWith("Upload") || (!(ntode.Text == "IP Terminal Information") && !(ntode.Text == "MBU Installation")))
				{
					ScreenTreeNode node = new ScreenTreeNode(ntode.Text);
					ArrayList eles = new ArrayList();
					node.Tag = eles;
					IScreen screen = ntode.Screen.GetConstructor(Type.EmptyTypes).Invoke(null) as IScreen;

					try
					{
						eles.AddRange(screen.GetElementKeys());
					}
					finally
					{
						if (screen != null)
						{
							screen.Dispose();
						}
					}
					// Adding goes through SelectedNode, so the selection moves while copying;
					// AddNodes resets it at the end.
					this.treeView.SelectedNode = rootNode;
					this.treeView.SelectedNode.Nodes.Add(node);
					IterateTreeNodes(ntode, node);
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.menu = new System.Windows.Forms.ContextMenu();
			this.menuSelectAll = new System.Windows.Forms.MenuItem();
			this.menuSelectNone = new System.Windows.Forms.MenuItem();
			this.accepter = new System.Windows.Forms.Button();
			this.aborter = new System.Windows.Forms.Button();
			this.tbnSelectAll = new System.Windows.Forms.Button();
			this.treeView = new System.Windows.Forms.TreeView();
			this.bottomPanel = new System.Windows.Forms.Panel();
			this.bottomPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// menu
			// 
			this.menu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				 this.menuSelectAll,
																				 this.menuSelectNone});
			// 
			// menuSelectAll
			// 
			this.menuSelectAll.Index = 0;
			this.menuSelectAll.Text = "Select &All";
			this.menuSelectAll.Click += new System.EventHandler(this.menuSelectAll_Click);
			// 
			// menuSelectNone
			// 
			this.menuSelectNone.Index = 1;
			this.menuSelectNone.Text = "Select &None";
			this.menuSelectNone.Click += new System.EventHandler(this.menuSelectNone_Click);
			// 
			// accepter
			// 
			this.accepter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.accepter.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.accepter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.accepter.Location = new System.Drawing.Point(104, 8);
			this.accepter.Name = "accepter";
			this.accepter.TabIndex = 1;
			this.accepter.Text = "OK";
			// 
			// aborter
			// 
			this.aborter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.aborter.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.aborter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.aborter.Location = new System.Drawing.Point(192, 8);
			this.aborter.Name = "aborter";
			this.aborter.TabIndex = 2;
			this.aborter.Text = "Cancel";
			// 
			// tbnSelectAll
			// 
			this.tbnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.tbnSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.tbnSelectAll.Location = new System.Drawing.Point(8, 8);
			this.tbnSelectAll.Name = "tbnSelectAll";
			this.tbnSelectAll.Size = new System.Drawing.Size(64, 23);
			this.tbnSelectAll.TabIndex = 3;
			this.tbnSelectAll.Text = "Select All";
			this.tbnSelectAll.Click += new System.EventHandler(this.tbnSelectAll_Click);
			// 
			// treeView
			// 
			this.treeView.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.treeView.CheckBoxes = true;
			this.treeView.ContextMenu = this.menu;
			this.treeView.HideSelection = false;
			this.treeView.HotTracking = true;
			this.treeView.ImageIndex = -1;
			this.treeView.Location = new System.Drawing.Point(0, 0);
			this.treeView.Name = "treeView";
			this.treeView.SelectedImageIndex = -1;
			this.treeView.Size = new System.Drawing.Size(272, 280);
			this.treeView.TabIndex = 0;
			this.treeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterCheck);
			// 
			// bottomPanel
			// 
			this.bottomPanel.Anchor = (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.bottomPanel.Controls.Add(this.aborter);
			this.bottomPanel.Controls.Add(this.accepter);
			this.bottomPanel.Controls.Add(this.tbnSelectAll);
			this.bottomPanel.Location = new System.Drawing.Point(0, 288);
			this.bottomPanel.Name = "bottomPanel";
			this.bottomPanel.Size = new System.Drawing.Size(272, 40);
			this.bottomPanel.TabIndex = 4;
			// 
			// MultipleSelectionDialog
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			// Under Mono a dialog without a control box loses its caption's height from this
			// client area; the extra height keeps the Select All/OK/Cancel row in sight.
			this.ClientSize = new System.Drawing.Size(274, 347);
			this.ControlBox = false;
			this.Controls.Add(this.bottomPanel);
			this.Controls.Add(this.treeView);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MultipleSelectionDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Text";
			this.bottomPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// AfterCheck is unhooked so that setting each node here does not start its own cascade.
		/// The finally block restores the handler, repainting and the cursor even if the walk
		/// fails.
		/// </summary>
		private void menuSelectAll_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				this.treeView.AfterCheck -= new TreeViewEventHandler(this.treeView_AfterCheck);
				this.treeView.BeginUpdate();
				this.changeStateForAllNodes(this.treeView.Nodes, true);
			}
			finally
			{
				this.treeView.EndUpdate();
				this.treeView.AfterCheck += new TreeViewEventHandler(this.treeView_AfterCheck);
				this.Cursor = Cursors.Default;
			}
		}

		private void menuSelectNone_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				this.treeView.AfterCheck -= new TreeViewEventHandler(this.treeView_AfterCheck);
				this.treeView.BeginUpdate();
				this.changeStateForAllNodes(this.treeView.Nodes, false);
			}
			finally
			{
				this.treeView.EndUpdate();
				this.treeView.AfterCheck += new TreeViewEventHandler(this.treeView_AfterCheck);
				this.Cursor = Cursors.Default;
			}
		}

		private void tbnSelectAll_Click(object sender, System.EventArgs e)
		{
			this.menuSelectAll.PerformClick();
		}

		/// <summary>
		/// Unhooking stops the Checked changes made below from raising this event again once per
		/// descendant. With SelectParent, ancestors take the same state, so unchecking a child also
		/// unchecks every ancestor.
		/// </summary>
		private void treeView_AfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			try
			{
				this.treeView.AfterCheck -= new TreeViewEventHandler(this.treeView_AfterCheck);
				this.treeView.BeginUpdate();
				this.changeNode(e.Node, e.Node.Checked);
				if(this.SelectParent)
				{
					this.changeParent(e.Node.Parent, e.Node.Checked);
				}
			}
			finally
			{
				this.treeView.EndUpdate();
				this.treeView.AfterCheck += new TreeViewEventHandler(this.treeView_AfterCheck);
			}
		}

		/// <summary>
		/// Each node is cast to ScreenTreeNode, which every node added by AddNodes is.
		/// </summary>
		private void changeStateForAllNodes(TreeNodeCollection nodes, bool state)
		{
			foreach(ScreenTreeNode node in nodes)
			{
				node.Checked = state;
				this.changeStateForAllNodes(node.Nodes, state);
			}
		}

		private void changeNode(TreeNode node, bool state)
		{
			node.Checked = state;
			foreach(TreeNode n in node.Nodes)
			{
				this.changeNode(n, state);
			}
		}

		private void changeParent(TreeNode node, bool state)
		{
			if(node == null)
			{
				return;
			}
			else
			{
				node.Checked = state;
				this.changeParent(node.Parent, state);
			}
		}
	}
}
