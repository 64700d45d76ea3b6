namespace Programmer.Utilities {
  using Pelbetro.Data;

  using System;
  using System.Windows.Forms;

  /// <summary>
  /// Summary description for ScreenTreeNode.
  /// </summary>
  public sealed class ScreenTreeNode : TreeNode {

    // members

    private string _securityName = string.Empty;
    private Type _screen;
    private ItemNumber _item;
    private Key _element;

    // construction

    public ScreenTreeNode(string name, Type screen, ItemNumber item, params TreeNode[] children) :
      this(name, screen, item, null, children) {
    }

    public ScreenTreeNode(string name, Type screen, params TreeNode[] children) :
      this(name, screen, null, null, children) {
    }

    public ScreenTreeNode(string name, Type screen, Key element, params TreeNode[] children) :
      this(name, screen, null, element, children) {
    }

    /// <summary>
    /// A null screen here binds to the (name, Type, children) overload, giving a plain label node
    /// with no screen, item or element.
    /// </summary>
    public ScreenTreeNode(string name) :
      this(name, null, new TreeNode[0]) {
    }

    /// <summary>
    /// At most one of item and element is set by the public constructors. The other stays null.
    /// </summary>
    private ScreenTreeNode(string name, Type screen, ItemNumber item, Key element, params TreeNode[] children) :
      base(name, children) {

      this._screen = screen;
      this._item = item;
      this._element = element;
    }

    // public interface

    public Type Screen {
      get {
        return this._screen;
      }
      set {
        this._screen = value;
      }
    }

    public ItemNumber Item {
      get {
        return this._item;
      }
      set {
        this._item = value;
      }
    }

    public Key Element {
      get {
        return this._element;
      }
      set {
        this._element = value;
      }
    }

    public string SecurityName {
      get {
        return _securityName;
      }
      set {
        _securityName = value;
      }
    }


    // methods

    public override object Clone() {
      // Screen, Item, Element and SecurityName refer to the same objects as in the source node;
      // the children are copied too, so they hang under the copy and reach its tree view.
      TreeNode[] children = new TreeNode[Nodes.Count];
      for (int i = 0; i < children.Length; i++)
        children[i] = (TreeNode) Nodes[i].Clone();
      ScreenTreeNode copy = new ScreenTreeNode(Text, _screen, _item, _element, children);
      copy._securityName = _securityName;
      return copy;
    }
  }
}
