using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Reflection;
using System.Drawing;
using Pelbetro.Metadata;
using Pelbetro.DB;
using Pelbetro.Data;

namespace Programmer.Controls
	{
	/// <summary>
	/// KeyFiledBox の概要の説明です。
	/// </summary>
	public class KeyFieldBox : DatabaseFieldBox
		{
		private string			_abbreviation	= "";
		private string			_parameter		= "";
		private string			_labelText		= "";
		private bool			_labelVisible	= true;
		private EventHandler	ParameterTextChangedEvent;
		private Database		_db;
		private bool			_extMode		= false;

		private int				_clickX;
		private int				_clickY;
		private EnumItem		_selection;

		private DatabaseFieldBox	_parameterBox;
		private System.Windows.Forms.ComboBox	comboBox;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		public KeyFieldBox()
			{
			// この呼び出しは Windows フォーム デザイナで必要です。
			InitializeComponent();
			}


		// バインド可能プロパティ

		/// <summary>
		/// テキストを利用・取得します。
		/// </summary>
		public override string Text
			{
			get	
				{
				if(_selection != null)
					return _selection.Name;
				else
					return _abbreviation;
				}
			set
				{
				if(value != null)
					{
					if(Metadata is Selectable)
						{
						EnumItemList	list	= (Metadata as Selectable).EnumItems;
						EnumItem		item	= list[value];

						if(item != null)
							setSelection(item);
						}
					else
						{
						_abbreviation	= value;
						OnTextChanged(EventArgs.Empty);
						}
					}
				else
					{ResetText();}

				Invalidate();
				}
			}

		/// <summary>
		/// テキストを空白にします。
		/// </summary>
		public override void ResetText()
			{
			if(Metadata is Selectable)
				{
				EnumItemList	list	= (Metadata as Selectable).EnumItems;
				// A key dragged away is reset so, and written as a choice from the list is.
				setText(list[list.Default].Name);
				}
			else
				{
				_abbreviation	= "";
				_parameter		= "";
				OnTextChanged(EventArgs.Empty);
				if(ParameterTextChangedEvent != null)
					ParameterTextChangedEvent(this, EventArgs.Empty);
				}
			
			Invalidate();
			}

		/// <summary>
		/// パラメータボックスに入力されているテキストを取得あるいは設定します。
		/// </summary>
		public override string ParameterText
			{
			get{return _parameter;}
			set
				{
				_parameter	= value;

				// The tooltip follows the parameter only when the selected item defines a
				// dependant value.
				if(_selection != null && _selection.Dependant != null)
					Tooltip.SetToolTip(this, _selection.Name + "\n" + _selection.Dependant.Name + ": " + _parameter);
				if(ParameterTextChangedEvent != null)
					ParameterTextChangedEvent(this, EventArgs.Empty);
				Invalidate();
				}
			}

		private void onParameterText(object sender, System.EventArgs e)
			{
			// Runs later through BeginInvoke, and by then the parameter box may have been replaced
			// or cleared.
			if(_parameterBox != null)		// disposeParameterBox() で null にされている場合があるため確認する
				{
				if(_parameterBox.Visible)
					{
					this.ActiveControl	= _parameterBox;
					_parameterBox.Focus();
					}
				}
			}

		/// <summary>
		/// パラメータボックスに入力されているテキストが変更されたときのイベントを設定します。
		/// </summary>
		public event EventHandler ParameterTextChanged
			{
			add{ParameterTextChangedEvent += value;}
			remove{ParameterTextChangedEvent -= value;}
			}

		/// <summary>
		/// 拡張番号モードに設定する。
		/// このモードの場合はパラメータの局 ID を内線番号に置き換えて表示する。
		/// </summary>
		public bool ExtensionMode
			{
			set{_extMode	= value;}
			}

		/// <summary>
		/// 受け入れる選択肢の番号を検索したり、パラメータを拡張番号に置き換える場合には
		/// データベースを設定します。
		/// </summary>
		public Database DB
			{
			set{_db	= value;}
			}

		/// <summary>
		/// パラメータボックスの内容をバインディング先へ反映します。
		/// </summary>
		public void ParameterForceSave()
			{
			string	ID	= _parameterBox.Text;

			// The box shows an extension number, which is turned back into a station ID before
			// being stored.
			if(needsExtensionConversion())
				ID	= _db.GetStationIdByExtension(ID).ToString();

			if(_parameterBox.Visible)
				{
				ParameterText	= ID;
				
				// Uses the second binding, so a binding for the parameter is expected at index 1
				// with index 0 for the text.
				this.DataBindings[1].WriteValue();
				}
			}

		// 固有プロパティ

		/// <summary>
		/// 幅を推奨します。
		/// </summary>
		public override int PreferredWidth
			{get{return 49;}}

		/// <summary>
		/// 高さを推奨します。
		/// </summary>
		public override int PreferredHeight
			{get{return 35;}}
		
		/// <summary>
		/// 内容をコンポーネント内での位置を設定します。
		/// </summary>
		public override ContentAlignment ContentPosition
			{
			get	{return ContentAlignment.MiddleLeft;}
			set	{}
			}

		/// <summary>
		/// ラベルに使用する文字列を設定します。
		/// </summary>
		public override string LabelText
			{
			get{return _labelText;}
			set
				{
				_labelText	= value;

				Invalidate();
				}
			}

		/// <summary>
		/// ラベルを表示するかどうかを設定します。
		/// </summary>
		public override bool LabelVisible
			{
			get{return _labelVisible;}
			set
				{
				_labelVisible	= value;

				Invalidate();
				}
			}

		// オーバーライド

		/// <summary>
		/// フォーカスしたときのイベントですが、描画情報を設定しています。
		/// </summary>
		protected override void OnEnter(EventArgs e)
			{
			try
				{
				BackColor	= SystemColors.Highlight;
				ForeColor	= SystemColors.HighlightText;

				if(this.hasParameter())
					{
					_parameterBox.Show();
					// Under Mono a box is entered while its screen is bound, before the screen has
					// a window to run the deferred focus on.
					if(IsHandleCreated)
						BeginInvoke(new EventHandler(onParameterText));
					}

				foreach(Control control in Parent.Controls)
					{
					if(control is Label)
						{
						// Sibling labels tagged "Name" and "Param" act as a shared readout for
						// whichever box has focus.
						if((string)control.Tag == "Name")	// KeyFieldBox のアクティブレイベルと設定します。
							((Label)control).Text	= this.Text;
						else if((string)control.Tag == "Param")
							{
							if(hasParameter())
								{
								string	display;

								if(needsExtensionConversion())
									display	= getExtension(int.Parse(_parameter));
								else
									display	= _parameter;

								((Label)control).Text	= display;
								}
							else
								((Label)control).Text	= string.Empty;
							}
						}
					}
				}
			finally
				{
				base.OnEnter(e);
				}
			}

		/// <summary>
		/// 描画情報を削除してフォーカスを外すイベントです。
		/// </summary>
		protected override void OnLeave(EventArgs e)
			{
			try
				{
				// Moving focus into this box's own combo box must not hide the highlight or tear
				// down the combo box. Under Mono the combo box is already its container's active
				// control, but has no focus yet.
				if(comboBox == null || (comboBox != null && !comboBox.ContainsFocus && Parent.GetContainerControl().ActiveControl != comboBox))
					onLeave();
				}
			finally
				{
				base.OnLeave(e);
				}
			}

		private void KeyFieldBox_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
			{
			if(e.Button == System.Windows.Forms.MouseButtons.Right)
				{
				// バージョンタイプチェック
				AssemblyName	assemblyName	= Assembly.GetEntryAssembly().GetName();
				string			name			= assemblyName.Name;

				// Right-click function changes are turned off when the entry assembly has this
				// name.
				if(name == "EcsUserProgrammer")
					return;
				
				createComboBox();
				}
			}

		/// <summary>
		/// 枠、略称、パラメータ、ラベルを描画します。
		/// </summary>
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
			{
			try
				{
				// The brush takes ForeColor, which OnEnter and onLeave swap to show focus.
				Brush		brush	= new SolidBrush(ForeColor);

				e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
				e.Graphics.DrawString(_abbreviation, Font, brush, 2, 2);

				if(hasParameter())
					{
					string	display	= _parameter;

					if(needsExtensionConversion())
						display	= getExtension(int.Parse(display));

					e.Graphics.DrawString(display, Font, brush, 2, 3 + Font.Height);
					}

				if(_labelVisible)
					{
					// The label is drawn as a fixed 19-pixel strip in the bottom-right corner.
					int		width	= 19;
					int		height	= Font.Height;
					int		x		= Width - width - 1;
					int		y		= Height - height - 1;
					e.Graphics.FillRectangle(SystemBrushes.ControlDark, x, y, width, height);
					e.Graphics.DrawString(_labelText, Font, SystemBrushes.ControlLightLight, x, y);
					}
				}
			finally
				{
				base.OnPaint(e);
				}
			}

		/// <summary>
		/// 自身の大きさを変形しようとした場合でも推奨サイズを遵守させます。
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <param name="width"></param>
		/// <param name="height"></param>
		/// <param name="specified"></param>
		protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
			{base.SetBoundsCore(x, y, PreferredWidth, PreferredHeight, specified);}
	
		/// <summary>
		/// ドラッグを開始するためのの条件をマウスのクリック位置をここで記憶しています。
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
			{
			try
				{
				_clickX	= e.X;
				_clickY	= e.Y;
				// Under Mono a click selects a key without giving it the keystrokes once the focused
				// list has been removed; a key with a parameter gives them to its parameter box.
				if(! hasParameter())
					Focus();
				}
			finally
				{
				base.OnMouseDown (e);
				}
			}

		/// <summary>
		/// 要素のドラックを開始します。
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e)
			{
			try
				{
				// Dragging starts only once the pointer has moved more than 5 pixels (squared
				// distance above 25) from the press.
				if(e.Button == MouseButtons.Left && Math.Pow(_clickX - e.X, 2) + Math.Pow(_clickY - e.Y, 2) > 25)
					DoDragDrop(SelectedData, DragDropEffects.All);
				}
			finally
				{
				base.OnMouseMove (e);
				}
			}

		/// <summary>
		/// ドラッグドロップ時のデータを設定・取得します。
		/// </summary>
		protected override System.Windows.Forms.IDataObject SelectedData
			{
			// Drag data is the text and the parameter joined by a tab; the setter splits it on the
			// same tab.
			get{return new DataObject(string.Format("{0}\t{1}", Text, ParameterText));}
			set
				{
				if(value != null && value.GetDataPresent(DataFormats.Text))
					{
					string	data	= (string)value.GetData(DataFormats.Text);
					string[]	contents	= data.Split('\t');
					// setText writes the type and the parameter it brings before the parameter is
					// set; the parameter the key then shows is written after it.
					setText(contents[0]);

					if(contents.Length > 1)
						{
						ParameterText	= contents[1];
						DataBindings[1].WriteValue();
						}
					}
				}
			}

		/// <summary>
		/// コンポーネントの後処理
		/// </summary>
		protected override void Dispose(bool disposing)
			{
			if(disposing)
				{
				_db				= null;
				ParameterTextChangedEvent	= null;

				disposeParameterBox();
				DataBindings.Clear();

				if(components != null)
					components.Dispose();
				}

			base.Dispose (disposing);
			}

		#region デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
			{
			this.BackColor	= SystemColors.ControlLight;
			this.Name = "KeyFieldBox";
			this.Size = new System.Drawing.Size(80, 48);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.KeyFieldBox_MouseUp);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyFieldBox_KeyDown);
			}
		#endregion

		private void setSelection(EnumItem i)
			{
			_abbreviation	= i.Abbreviation;

			if(_abbreviation == string.Empty)
				_abbreviation	= i.Name;

			if(i.Dependant != null)
				{
				// A new box is built each time, and the old one is disposed only after the new one
				// has been added.
				createParameterBox(i);				// パラメータ入力ボックスを生成する
				_parameter	= i.Dependant.GetDefaultText();
				Tooltip.SetToolTip(this, i.Name + "\n" + i.Dependant.Name + ": " + _parameter);
				}
			else
				{
				disposeParameterBox();		// パラメータ入力ボックスは不要なので、破棄する
				_parameter	= "";
				Tooltip.SetToolTip(this, i.Name);
				}

			_selection	= i;
			OnTextChanged(EventArgs.Empty);
			if(ParameterTextChangedEvent != null)
				ParameterTextChangedEvent(this, EventArgs.Empty);
			}

		private void createParameterBox(EnumItem i)
			{
			Binding		binding;
			FieldMetadata	meta;

			// For extension items the editor uses another field's metadata, and the binding
			// converts IDs in both directions.
			if(needsExtensionConversion(i))
				{
				binding	= new Binding("Text", this, "ParameterText");
				meta	= _db[new Key(10, 2)].Metadata.FirstField;
				binding.Parse		+= new ConvertEventHandler(binding_Parse);
				binding.Format		+= new ConvertEventHandler(binding_Format);
				}
			else
				{
				binding	= new Binding("Text", this, "ParameterText");
				meta	= i.Dependant;
				}

			binding.Parse			+= new ConvertEventHandler(binding_Typed);

			DatabaseFieldBox		box	= DatabaseFieldBox.GetInstance(meta);
			box.Dock				= System.Windows.Forms.DockStyle.Bottom;
			box.TabStop				= false;
			box.Visible				= false;
			// Under Mono the box is given the key's parameter as it is added, and the old box's text
			// as that one is disposed, both of the old type: it takes values once the old box is gone.
			binding.ControlUpdateMode	= ControlUpdateMode.Never;
			box.DataBindings.Add(binding);
			Controls.Add(box);

			// A parameter whose metadata is constant is not shown (see hasParameter).
			if(ContainsFocus && ! (meta is ConstantMetadata))
				{
				try	
					{box.Show();}
				catch(FormatException)
					{}
				ActiveControl	= box;
				}

			disposeParameterBox();
			binding.ControlUpdateMode	= ControlUpdateMode.OnPropertyChanged;
			_parameterBox	= box;		
			}

		private void binding_Parse(object sender, ConvertEventArgs e)
			{
			string		extID	= e.Value.ToString();
			e.Value				= _db.GetStationIdByExtension(extID).ToString();
			}

		/// <summary>
		/// The key's bindings write nothing by themselves: a parameter typed into the box, taken
		/// as the box is left, is written here when it is not the key's.
		/// </summary>
		private void binding_Typed(object sender, ConvertEventArgs e)
			{
			if(_parameterBox != null && sender == _parameterBox.DataBindings[0] && (string) e.Value != _parameter && DataBindings.Count > 1)
				{
				_parameter	= (string) e.Value;
				DataBindings[1].WriteValue();
				}
			}

		private void binding_Format(object sender, ConvertEventArgs e)
			{e.Value	= getExtension(int.Parse(e.Value.ToString()));}

		private string getExtension(int id)
			{
			if(id > 0)
				return _db.GetStationExtensionById(id);
			else
				return "";
			}

		private void disposeParameterBox()
			{
			if(_parameterBox != null)
				{
				Controls.Remove(_parameterBox);

				// Only the first binding is unhooked; -= with a new delegate of the same target
				// and method removes the handler added earlier.
				Binding	first	= _parameterBox.DataBindings[0];

				first.Parse			-= new ConvertEventHandler(binding_Parse);
				first.Format		-= new ConvertEventHandler(binding_Format);
				// Under Mono a cleared binding stays hooked to ParameterTextChanged, and would push
				// the next parameter into the disposed box: it is set to take no more values.
				first.ControlUpdateMode	= ControlUpdateMode.Never;

				object					dataSource	= _parameterBox.DataBindings[0].DataSource;
				PropertyManager			bindManager	= (PropertyManager)this.BindingContext[dataSource];
                // Pending edits are committed before the bindings are cleared, so a value typed
                // into the box is not lost.
                bindManager.EndCurrentEdit();

				_parameterBox.DataBindings.Clear();
				_parameterBox.Dispose();
				_parameterBox	= null;
				}
			}

		private bool needsExtensionConversion()
			{return needsExtensionConversion(_selection);}

		private bool needsExtensionConversion(EnumItem item)
			{return _extMode && item != null && (item.Code == 4 || item.Code == 8 || item.Code == 9 || item.Code == 10);}

		/// <summary>
		/// A parameter whose metadata is constant is not shown or painted.
		/// </summary>
		private bool hasParameter()
			{return _parameterBox != null && ! (_parameterBox.Metadata is ConstantMetadata);}

		private void createComboBox()
			{
			comboBox	= new MyComboBox();
			Parent.Controls.Add(comboBox);

			// When 200 pixels would run past the parent's right edge, the combo box is aligned to
			// this box's right edge.
			if(this.Location.X + 200 > this.Parent.Location.X + this.Parent.Width)
				comboBox.Location	= new Point(this.Location.X + this.Width - 200, this.Location.Y - 4);
			else
				comboBox.Location	= new Point(this.Location.X, this.Location.Y - 4);

			comboBox.Width				= 200;

			FieldMetadata	metadata		= _db[new Key(15, 1)].Metadata.FirstField; // 切り替え機能の種類ID
			Selectable		selectable		= metadata as Selectable;
			comboBox.DisplayMember		= "Name";
			comboBox.ValueMember		= "Name";
			comboBox.DataSource			= selectable.EnumItems.ToSortedNamesArray();
			comboBox.Text				= _selection.Name;
			comboBox.Leave				+= new EventHandler(comboBox_Leave);
			comboBox.SelectedIndexChanged	+= new EventHandler(comboBox_ValueChanged);
			comboBox.BringToFront();
			comboBox.Focus();
			}

		private void disposeComboBox()
			{
			if(comboBox != null)
				{
				// Under Mono the removal moves the focus and raises the list's Leave again.
				comboBox.Leave	-= new EventHandler(comboBox_Leave);
				Parent.Controls.Remove(comboBox);

				comboBox.DataBindings.Clear();
				comboBox.Dispose();
				comboBox	= null;
				}
			}

		/// <summary>
		/// カーソルが KeyFieldBox から外れたときの処理
		/// </summary>
		private void onLeave()
			{
			BackColor	= SystemColors.ControlLight;
			ForeColor	= SystemColors.ControlText;

			disposeComboBox();

			if(_parameterBox != null)
				_parameterBox.Hide();
			}

		private void setText(string text)
			{
			Text				= text;
			// The key's bindings write nothing by themselves (see the screen's binding): the type
			// and the parameter it brings are written here.
			foreach(Binding binding in DataBindings)
				binding.WriteValue();
			}

		private void setDeleteText()
			{
			FieldMetadata	metadata		= _db[new Key(15, 1)].Metadata.FirstField;	// 切り替え機能の種類ID
			Selectable		selectable		= metadata as Selectable;
			// Delete resets to the first listed item, not to the list's default.
			setText(selectable.EnumItems.ToArray()[0].Name);
			}

		// イベントハンドラ

		/// <summary>
		/// コンボボックスからフォーカスが外れたときに発生するイベント。
		/// </summary>
		private void comboBox_Leave(object sender, System.EventArgs e)
			{onLeave();}

		/// <summary>
		/// コンボボックスの値が変更されたときに発生するイベント。
		/// </summary>
		private void comboBox_ValueChanged(object sender, System.EventArgs e)
			{
			ComboBox		box		= sender as ComboBox;
			setText((string) box.SelectedValue);
			}

		/// <summary>
		/// KeyFieldBox で Delete キーが押されたときに選択を先頭の項目に戻す。
		/// </summary>
		private void KeyFieldBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
			{
			if(e.KeyCode == System.Windows.Forms.Keys.Delete)
				{
				setDeleteText();
				e.Handled	= true;
				}
			}

		private sealed class MyComboBox : ComboBox
			{
			// 入力された文字列で候補を検索し、見つからない場合は候補の最初に戻す
			protected override void OnKeyPress(KeyPressEventArgs e)
				{
				if(char.IsControl(e.KeyChar))
					{base.OnKeyPress(e);}
				else
					{
					e.Handled			= true;
					// Builds the text the key would produce by replacing the selection with the
					// typed character, and searches with that.
					string		txt		= Text.Substring(0, SelectionStart) + e.KeyChar + Text.Substring(SelectionStart + SelectionLength);
					Console.WriteLine(txt);
					int			index	= FindString(txt);

					if(index >= 0)
						{
						Text			=((EnumItem)Items[index]).Name;
						// Selects the completed remainder after the typed prefix, so the next key
						// keeps refining the match.
						Select(txt.Length, Text.Length);
						}
					else
						{
						// With no match, the first item is shown and fully selected.
						Text			=((EnumItem)Items[0]).Name;
						Select(0, Text.Length);
						}
					}
				}
			}
		}
	}
