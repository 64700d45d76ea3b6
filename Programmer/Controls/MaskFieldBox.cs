/*
 * Edits text made of fixed-width blank fields split by a single mask character, such as "  :  "
 * for a mask ':' with two fields of two characters. Setting Maskable metadata lays out the blank
 * text and MaxLength. The key handlers then keep the length and separators fixed. Digits overwrite
 * one character, backspace blanks one, and tab, space or the mask character jump to the next
 * field. Validating checks the trimmed text against the metadata's regex.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Pelbetro.Metadata;
using FENROREX.Primitives;

namespace Programmer.Controls
	{
	/// <summary>
	/// MaskFieldBox の概要の説明です。
	/// </summary>
	public class MaskFieldBox : DatabaseFieldBox
		{
		// 実装
		private char mask_ = ' ';
		/// <summary>
		/// Characters per field. Each field except the last is followed by one mask character, so
		/// field k starts at index k * (fieldLength_ + 1).
		/// </summary>
		private int fieldLength_;
		private int numFields_;
		/// <summary>
		/// Matched against the trimmed box text in TextBox_Validating.
		/// </summary>
		private Regex regex_;
		private PelbetroFieldLabel _label;
		private System.Windows.Forms.TextBox _box;

		/// <summary>
		///  必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MaskFieldBox()
		{
			// この呼び出しは Windows フォーム デザイナで必要です。
			InitializeComponent();
			// A monospace font gives every character of the fixed-width fields the same width.
			_box.Font = new Font(FontFamily.GenericMonospace, _box.Font.Size);
		}

		// バインド可能プロパティ

		/// <summary>
		/// データベースでの取り扱いメタデータを設定します。
		/// </summary>
		public override Pelbetro.Metadata.FieldMetadata Metadata
			{
			set
				{
				base.Metadata	= value;
				
				// Only Maskable metadata rebuilds the mask. For any other metadata the previous
				// mask settings and text are left as they were.
				if(value is Pelbetro.Metadata.Maskable)
					{
					Pelbetro.Metadata.Maskable	metaMask = value as Pelbetro.Metadata.Maskable;
					setMaskDelimiter(metaMask.Mask, metaMask.MaxRegexFieldLength, metaMask.MaxRegexFieldNumber, metaMask.Regex);
					}

				if(value != null)
					Tooltip.SetToolTip(_label, ToolTipText);
				}
			}

		/// <summary>
		/// テキストを利用・取得します。
		/// </summary>
		public override string Text
			{
			// Trim strips the blank padding but not the separators, so an empty two-field mask "
			// :  " reads back as ":".
			get	{return _box.Text.Trim();}
			set
				{
				if(value != null)
					_box.Text	= value;
				else
					ResetText();
				}
			}

		/// <summary>
		/// テキストを空白にします。
		/// </summary>
		public override void ResetText()
			{_box.Text	= getBlankMaskText();}

		// 固有プロパティ

		/// <summary>
		/// 幅を推奨します。
		/// </summary>
		public override int PreferredWidth
			{get{return 8 + (8 * _box.MaxLength);}}

		/// <summary>
		/// 高さを推奨します。
		/// </summary>
		public override int PreferredHeight
			{get{return _box.Height;}}
		
		/// <summary>
		/// 内容をコンポーネント内での位置を設定します。
		/// </summary>
		public override ContentAlignment ContentPosition
			{
			get	{return _label.ContentPosition;}
			set	{_label.ContentPosition	= value;}
			}

		/// <summary>
		/// ラベルに使用する文字列を設定します。
		/// </summary>
		public override string LabelText
			{
			get	{return _label.Text;}
			set	{_label.Text	= value;}
			}

		/// <summary>
		/// ラベルを表示するかどうかを設定します。
		/// </summary>
		public override bool LabelVisible
			{
			get	{return _label.Visible;}
			set	{_label.Visible	= value;}
			}

		/// <summary>
		/// ラベル部の幅を設定します。
		/// </summary>
		public override int LabelWidth
			{
			get	{return _label.Width;}
			set	{_label.Width	= value;}
			}

		/// <summary>
		/// 文字ボックスが利用可能かどうかを設定します。
		/// </summary>
		public override bool BoxEnabled
			{
			get	{return base.BoxEnabled;}
			set
				{
				base.BoxEnabled	= value;
				// Keeps the inner text box enabled in step with the base flag, since the text box
				// is what takes input.
				_box.Enabled	= value;
				}
			}

		// オーバーライド

		/// <summary>
		/// サイズ設定する際に高さを文字ボックスの高さに合わせます。
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <param name="width"></param>
		/// <param name="height"></param>
		/// <param name="specified"></param>
		protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
			{base.SetBoundsCore(x, y, width, _box.Height, specified);}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing)
			{
			if(disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
			}

		#region デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this._box = new System.Windows.Forms.TextBox();
			this._label = new PelbetroFieldLabel();
			this.SuspendLayout();
			// 
			// _box
			// 
			this._box.Dock = System.Windows.Forms.DockStyle.Fill;
			this._box.Location = new System.Drawing.Point(120, 0);
			this._box.Name = "_box";
			this._box.Size = new System.Drawing.Size(72, 20);
			this._box.TabIndex = 0;
			this._box.Text = "";
			this._box.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
			this._box.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
			this._box.Validating += new System.ComponentModel.CancelEventHandler(this.TextBox_Validating);
			this._box.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
			this._box.Enter += new System.EventHandler(this.TextBox_Enter);
			// 
			// _label
			// 
			this._label.ContentPosition = System.Drawing.ContentAlignment.MiddleRight;
			this._label.Dock = System.Windows.Forms.DockStyle.Left;
			this._label.Location = new System.Drawing.Point(0, 0);
			this._label.Name = "_label";
			this._label.Size = new System.Drawing.Size(120, 24);
			this._label.TabIndex = 0;
			this._label.Text = "label area";
			this._label.Visible = false;
			// 
			// MaskFieldBox
			// 
			this.Controls.Add(this._box);
			this.Controls.Add(this._label);
			this.Name = "MaskFieldBox";
			this.Size = new System.Drawing.Size(192, 24);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Sets the blank text before MaxLength. For fieldLength 2 and fieldNo 3, MaxLength is 3 *
		/// 2 + 2 = 8, the length of the blank text "  :  :  ".
		/// </summary>
		private void setMaskDelimiter(char mask, int fieldLength, int fieldNo, Regex regex)
			{
			mask_			= mask;
			fieldLength_	= fieldLength;
			numFields_		= fieldNo;
			regex_			= regex;
			_box.Text		= getBlankMaskText();
			_box.MaxLength	= (fieldNo * fieldLength + (fieldNo - 1));
			}

		/// <summary>
		/// Joins numFields_ runs of fieldLength_ spaces with mask_. It returns an empty string
		/// while numFields_ is 0.
		/// </summary>
		private string getBlankMaskText()
			{
			string	text	= "";

			for(int i = 0; i < numFields_; i++)
				{
				text	+= new string(' ', fieldLength_);

				if(i != numFields_ - 1)
					text	+= mask_.ToString();
				}

			return text;
			}

		/// <summary>
		/// マスク文字をスキップするよう配慮したフォーカス調整を行います。
		/// </summary>
		private void skipMask()
			{
			// A caret at index fieldLength_ of a field sits just before the mask character.
			// Stepping once moves it past that character to the next field's start; with
			// fieldLength_ 2, index 2 becomes 3 and index 5 becomes 6.
			if(_box.SelectionStart % (fieldLength_ + 1) == fieldLength_)	// マスクのみの領域に侵入した場合
				_box.SelectionStart++;
			}

		/// <summary>
		/// 選択範囲の数字、またはカーソル直前の文字を空白に置換します。
		/// </summary>
		private void deletePreviousDigit()
			{
			// With a selection, only its digits become spaces, so any mask characters inside it
			// are kept and the length stays fixed.
			if(_box.SelectedText != string.Empty && _box.SelectionLength > 0)
				{
				int		start	= _box.SelectionStart;
				int		end		= start + _box.SelectionLength;

				_box.Text	= _box.Text.Substring(0, start)
							+ Regex.Replace(_box.SelectedText, "[0-9]", " ")
							+ _box.Text.Substring(end, _box.Text.Length - end);
				_box.SelectionStart	= start;
				}
			else if(_box.SelectionStart % (fieldLength_ + 1) == 0)	// マスクのみの領域の場合
				{
				// At a field start the character to the left is a mask character, so the caret
				// only steps back over it without changing text; at index 0 nothing happens.
				if(0 < _box.SelectionStart)
					_box.SelectionStart--;
				}
			else
				{
				// Blanks the character before the caret instead of removing it; "12:34" with the
				// caret at 2 becomes "1 :34" with the caret at 1.
				int		target	= _box.SelectionStart - 1;
				_box.Text		= _box.Text.Substring(0, target) + " " + _box.Text.Substring(target + 1);
				_box.SelectionStart	= target;
				}
			}

		// イベントハンドラ

		/// <summary>
		/// ボックスのテキストが変更されたときに発生します。
		/// </summary>
		private void TextBox_TextChanged(object sender, EventArgs e)
			{
			// Runs after every change, so typing a field's last digit moves the caret past the
			// separator before this control raises its own TextChanged.
			skipMask();
			this.OnTextChanged(e);
			}

		/// <summary>
		/// キー入力を受け取りフォーカス調整を行います。
		/// </summary>
		private void TextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
			{
			switch(e.KeyChar)
				{
				case '0':
				case '1':
				case '2':
				case '3':
				case '4':
				case '5':
				case '6':
				case '7':
				case '8':
				case '9':
					skipMask();
					// Selecting the next character makes the typed digit replace it rather than
					// insert, keeping the text length constant.
					_box.SelectionLength	= 1;	// 本来は上書きだが置き換えに不具合が多いためこの処理で代行
					break;
				case '\b':		// back space キー
					deletePreviousDigit();
					_box.SelectionLength	= 0;
					// Marked handled so the text box's own backspace, which would shorten the
					// text, does not run.
					e.Handled	= true;
					break;
				case '\t':		// tab キー
				case ' ':		// スペース キー
					// A caret already at a field start stays put. Otherwise it goes to the next
					// field's start: with fieldLength_ 2, caret 1 gives 1 / 3 = 0, then 0 * 3 + 3
					// = 3.
					if(_box.SelectionStart % (fieldLength_ + 1) != 0)
						{
						_box.SelectionStart	 = _box.SelectionStart / (fieldLength_ + 1);				// 所属フィールド何番かを算出
						_box.SelectionStart	 = _box.SelectionStart * (fieldLength_ + 1) + (fieldLength_ + 1);	// 次のフィールドへ移動
						}
					e.Handled	= true;
					break;
				default: 
					// The mask character acts like tab. Every other character, letters included,
					// is discarded by setting Handled.
					if(e.KeyChar == mask_ && _box.SelectionStart % (fieldLength_ + 1) != 0)
						{
						_box.SelectionStart	 = _box.SelectionStart / (fieldLength_ + 1);				// 所属フィールド何番かを算出
						_box.SelectionStart	 = _box.SelectionStart * (fieldLength_ + 1) + (fieldLength_ + 1);	// 次のフィールドへ移動
						}
					e.Handled	= true;
					break;
				}
			}

		/// <summary>
		/// Delete キー入力を処理不要としてフィルタします。
		/// </summary>
		private void TextBox_KeyDown(object sender, KeyEventArgs e)
			{
			// Delete is swallowed so it cannot remove characters and shift the separators.
			if(e.KeyCode == System.Windows.Forms.Keys.Delete)
				e.Handled	= true;
			}

		/// <summary>
		/// 文字の妥当性を確認します。
		/// </summary>
		private void TextBox_Validating(object sender, CancelEventArgs e)
			{
			TextBox		box		= sender as TextBox;
			string		text	= box.Text.Trim();

			// Text made only of the characters ' ', '.', ':', '-' and '\' counts as blank and
			// passes. Any other text must match regex_, and a failed match cancels validation.
			if(text.Trim(new char[]{' ', '.', ':', '-', '\\'}).Length == 0)	// 記号して使われる文字しか存在しない場合は空白であると判定する
				{e.Cancel	= false;}
			else
				e.Cancel	= !regex_.Match(text).Success;
			}

		/// <summary>
		/// ボックスにフォーカスしたときに、入力内容をツールチップで表示します。
		/// 表現できる時刻を時間、分両方ともに大きく制限をかけているので入力内容を示す
		/// ツールチップが必要となっています。
		/// </summary>
		private void TextBox_Enter(object sender, EventArgs e)
			{
			// The tooltip is set only for masks of two-character fields split by ':'.
			if(mask_ == ':' && fieldLength_ == 2)
				Tooltip.SetToolTip(_box, ToolTipText);
			}

		/// <summary>
		/// カーソル位置を直前の数字の直後まで戻します。
		/// </summary>
		private void ensureCursorNotBeyondEnd(object sender, EventArgs e)
			{
			int		i	= _box.SelectionStart;

			while(i > 0 && !char.IsDigit(_box.Text[i - 1]))
				{i--;}
		
			if(! this.IsDisposed)
				_box.Select(i, 0);
			}
		}
	}
