/*
 * Turns a set of screen keys into a three-level tree of class, item and element nodes, labelled
 * from database metadata. Keys are sorted first, then for each key the class node and item node
 * are found by their text or created. The element is either attached to the item node itself or
 * added beneath it. The top-level class nodes are returned as an array.
 */
using System;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Programmer.Branding;
using Programmer.Controls;

namespace Programmer.Utilities
{
	public sealed class ScreenElementNodes
	{
		private ScreenElementNodes() {}


		public static ScreenTreeNode[] GetNodes(Key[] keys, DatabaseMetadata dm, ScreenItemMap screens)
		{
			// Sorts the caller's array in place, so keys of one class and item are visited
			// together.
			Array.Sort(keys);

			// A throwaway root whose Nodes collection gathers the class-level nodes.
			TreeNode temproot = new TreeNode();
			TreeNodeCollection nodes = temproot.Nodes;

			for (int i=0; i < keys.Length; i++)
			{
				Key key = keys[i];
				Type t = screens[key];

				// Keys in the Other block produce no node at all.
				if (key.Class.Block != PelbetroBlock.Other)
				{
					// compose the class node
					string ctext = key.Class.Block == PelbetroBlock.Pelbetro
						? string.Format("{0}. {1}", key.Class, dm[key.Class].Name)
						: dm[key.Class].Name;

					ScreenTreeNode cnode = null;
					// Nodes are matched by display text, so keys that yield the same class text
					// share one node, and it keeps the screen type of the first key that created
					// it.
					foreach (ScreenTreeNode n in nodes)
					{
						if (n.Text == ctext)
						{
							cnode = n;
							break;
						}
					}

					if (cnode == null)
					{
						cnode = new ScreenTreeNode(ctext, t);
						nodes.Add(cnode);
					}

					// compose the item node
					string itext = string.Format("{0}. {1}", key.Item, dm[key.Class][key.Item].Name);

					ScreenTreeNode inode = null;
					foreach (ScreenTreeNode n in cnode.Nodes)
					{
						if (n.Text == itext)
						{
							inode = n;
							break;
						}
					}

					if (inode == null)
					{
						inode = new ScreenTreeNode(itext, t);
						cnode.Nodes.Add(inode);
					}

					// create the element node
					if (key.E1 == 0)
					{
						inode.Element = key;
					}
					else
					{
						ElementMetadata em = dm[key];
						// When element metadata is missing, the label keeps only the key and the
						// ". " separator.
						string etext = key + ". " + (em == null ? "" : em.Name);

						inode.Nodes.Add(new ScreenTreeNode(etext, t, key));
					}
				}
			}

			ScreenTreeNode[] tnodes = new ScreenTreeNode[nodes.Count];
			nodes.CopyTo(tnodes, 0);

			return tnodes;
		}
	}
}
