/*
 * A grid column that shows either a port number or the station extension for it. Switching into
 * extension mode swaps in the extension editor and wraps the column's PropertyDescriptor so that
 * reads turn a port number into an extension and writes turn an extension back into a station id.
 * If no descriptor exists yet, the wrapping waits for the next PropertyDescriptorChanged.
 * Switching back restores the port editor and unwraps.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Pelbetro.Data;
using Pelbetro.DB;
namespace Programmer.Controls
{
	public sealed class DataGridExtensionModeColumn : 
		DataGridAbstractFieldColumn, SupportsExtensionMode
	{
		/// <summary>
		/// False means port mode, the starting state.
		/// </summary>
		private bool _mode;
		private readonly DatabaseFieldBox _portEditor;
		private readonly DatabaseFieldBox _extensionEditor;
		private readonly Database _database;
		/// <summary>
		/// Width is the largest of both editors' preferred widths and 4 plus 6 pixels per header
		/// character, so a 3-letter abbreviation needs at least 22.
		/// </summary>
		public DataGridExtensionModeColumn(DatabaseFieldBox portEditor, 
			DatabaseFieldBox extensionEditor, Database database) : base()
		{
			_portEditor = portEditor;
			_extensionEditor = extensionEditor;
			// dependancy for display/extension populating
			_database = database;
			// width
			this.Width = Math.Max(Math.Max(portEditor.PreferredWidth, 
				extensionEditor.PreferredWidth),
				4 + 6 * portEditor.Metadata.Abbreviation.Length);
			this.HeaderText = portEditor.Metadata.Abbreviation;
			this.Editor = portEditor;
		}
		// interface SupportsExtensionMode
		void SupportsExtensionMode.ChangeExtensionMode(bool extensionMode)
		{
			// Does nothing when the mode is unchanged, so the descriptor is never wrapped twice.
			if (_mode != extensionMode)
			{
				if (extensionMode)
				{
					this.ChangeEditor(_extensionEditor);	
					if (PropertyDescriptor != null)
					{
						PropertyDescriptor = new ExtensionPropertyDescriptor(
							PropertyDescriptor, _database);
					}
					else
					{
						this.PropertyDescriptorChanged += 
							new EventHandler(propertyDescriptorChanged);
					}
				}
				else
				{
					this.ChangeEditor(_portEditor);			
					// Any wrapping still put off is cancelled, and the wrapper installed on entering
					// extension mode, if present, is removed.
					this.PropertyDescriptorChanged -= 
						new EventHandler(propertyDescriptorChanged);
					if (PropertyDescriptor is ExtensionPropertyDescriptor)
						PropertyDescriptor = ((ExtensionPropertyDescriptor) PropertyDescriptor).Original;
				}
				_mode = extensionMode;
			}
		}
		/// <summary>
		/// Removes itself first, since setting PropertyDescriptor raises the event again and would
		/// otherwise wrap the wrapper.
		/// </summary>
		private void propertyDescriptorChanged(object sender, EventArgs e)
		{
			this.PropertyDescriptorChanged -= 
				new EventHandler(propertyDescriptorChanged);
			PropertyDescriptor = new ExtensionPropertyDescriptor(
				PropertyDescriptor, _database);
		}

		/// <summary>
		/// Passes every member through to the original descriptor except GetValue and SetValue,
		/// which convert between port number and extension.
		/// </summary>
		private sealed class ExtensionPropertyDescriptor : PropertyDescriptor
		{
			private readonly PropertyDescriptor _property;
			private readonly Database _database;
			public ExtensionPropertyDescriptor(PropertyDescriptor 
				original, Database database) : base(original)
			{
				_property = original;
				_database = database;
			}

			public override bool CanResetValue(Object component)
			{
				return _property.CanResetValue(component);
			}

			public override Type ComponentType
			{
				get
				{
					return _property.ComponentType;
				}
			}

			public override object GetValue(Object component)
			{
				// A positive stored port number is looked up and the station's first field
				// returned; zero or negative gives an empty string.
				int portNumber = Int32.Parse(_property.GetValue(component).ToString());
				if (portNumber > 0)
				{
					Element station = _database[new Key(10, 2, portNumber)];
					return station[0];
				}
				else
				{
					return "";
				}
			}

			public override bool IsReadOnly
			{
				get
				{
					return _property.IsReadOnly;
				}
			}

			public override Type PropertyType
			{
				get
				{
					return _property.PropertyType;
				}
			}

			public override void ResetValue(Object component)
			{
				_property.ResetValue(component);
			}

			public override void SetValue(Object component, object value)
			{
				string extension = value.ToString();
				// The entered extension is turned into a station id, stored as text.
				value = _database.GetStationIdByExtension(extension).ToString();
				_property.SetValue(component, value);
			}

			public override bool ShouldSerializeValue(Object component)
			{
				return _property.ShouldSerializeValue(component);
			}
			public PropertyDescriptor Original
			{
				get
				{
					return _property;
				}
			}
		}
	}
}
