using System;
using System.Windows.Forms;

namespace FENROREX.GUI
{
	/// <summary>Implements a clearable TextBox where the total accumulated text
	/// can be bounded by a set length</summary>
	public class StatusText
	{
		/// <summary>
		/// These delegates let Invoke rerun each public method on the form's thread.
		/// </summary>
		private delegate void ClearCB();
		private delegate void WriteCB(string s);
		private delegate void WriteLineCB(string s);

		///<summary>Reference to the form containing the TextBox.</summary>
		private Form _form;

		///<summary>Reference to the TextBox control</summary>
		private TextBox _tbStatus;

		///<summary>Buffer size, in characters, for the edit control</summary>
		int _tbBufferSize = 30000;

		///<summary>The writeInfo method does not handle inter-thread communication. Do not call
		///unless you have confirmed that a call is in the correct thread</summary>
		void writeInfo(string str, bool checkLength)
		{
			// Trimming happens only when WriteLine is used; Write never trims, so the size bound
			// is approximate.
			if(checkLength && _tbStatus.TextLength >= _tbBufferSize) 
			{
				string[] lines = _tbStatus.Lines;
				// only keep the last third of the lines
				int start = 2*lines.Length/3;
				// Example: 9 lines give start 6 and end 8, so 3 lines survive.
				int end = lines.Length-1;
				string[] newLines = new string[end-start+1];
				for(int i=start; i<=end; i++)
				{
					newLines[i-start]=lines[i];
				}
				// Assigning Lines rewrites the whole text. Refresh repaints before the append.
				_tbStatus.Lines=newLines;
				_tbStatus.Refresh();
			}
			// AppendText adds the text at the end and scrolls to it.
			_tbStatus.AppendText(str);
		}
		/// <summary>Create a new instancce with default buffer size (30000 characters)</summary>
		/// <param name="f">the form that contains the TextBox</param>
		/// <param name="tb">the TextBox that displays editable lines of text</param>
		public StatusText(Form f, TextBox tb) : this(f, tb, 30000)
		{}

		///<summary>Create a new instance with a user-specified buffer size</summary>
		/// <param name="f">the form that contains the TextBox</param>
		/// <param name="tb">the TextBox that displays editable lines of text</param>
		/// <param name="siz">the approximate buffer size</param>
		public StatusText(Form f, TextBox tb, int siz)
		{
			_form=f;
			_tbStatus=tb;
			// The size is not checked. With zero or a negative value, every WriteLine trims.
			_tbBufferSize = siz;
		}

        ///<summary>Clear all previous buffered text edits from the textBox</summary>
        public void Clear()
        {
            // Invoke blocks the caller until the form's thread has run the call.
            if (_form.InvokeRequired)
            {
                _form.Invoke(new ClearCB(Clear));
                return;
            }
            _tbStatus.Clear();
        }

        /// <summary>Write some text to the TextBox, concatenated to any previous text</summary>
        /// <param name="s">The text to be written.</param>
        public void Write(string s)
        {
            if (_form.InvokeRequired)
            {
                _form.Invoke(new WriteCB(Write), s);
                return;
            }
            writeInfo(s, false);
        }

        /// <summary>Write a line of of text to the textBox, concatenated to any previous text</summary>
        /// <param name="s">The text to be written. A line separator is appended to it.</param>
        public void WriteLine(string s)
        {
            if (_form.InvokeRequired)
            {
                _form.Invoke(new WriteLineCB(WriteLine), s);
                return;
            }
            // Only WriteLine passes true, so only line writes trigger trimming.
            writeInfo(s + "\r\n", true);
        }

	}
}
