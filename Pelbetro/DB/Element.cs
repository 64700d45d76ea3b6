/*
 * Wraps one element's key, raw byte buffer and metadata, and reads or writes its fields as text.
 * Fields are found by walking the metadata chain from FirstField with getNextField, where a
 * Selectable field's current selection decides which field follows. Writes change the buffer in
 * place and raise ValueChanged with a copy of the bytes from before the change. While
 * DeferChangeNotifications is on, individual notifications are suppressed. When it is turned off,
 * a single notification fires if any byte differs from the snapshot.
 */
using System;
using System.Text;
using System.Threading;
using System.Collections;
using System.Diagnostics;

using Pelbetro.Data;
using Pelbetro.Metadata;

namespace Pelbetro.DB
{
	/// <summary>
	/// Base element implementation
	/// </summary>
	public class Element : Buffered
	{
		static readonly TraceSwitch		tracing_ = new 
			TraceSwitch(typeof(Element).FullName, "");


		/// <summary>
		/// Receives the element and a copy of its bytes as they were before the change.
		/// </summary>
		public delegate void ChangeCallback(Element sender, byte[] old);


		#region Constructors

		public Element(Key key, byte[] value, ElementMetadata metadata) 
		{
			key_ = key;
			bytes_ = value;
			metadata_ = metadata;
		}
		
		#endregion
		
		#region Fields
		
		readonly Key				key_;
		/// <summary>
		/// The reference is readonly, but the contents are overwritten in place. Binary hands out
		/// this same array, so edits made through it raise no notification.
		/// </summary>
		readonly byte[]				bytes_;
		readonly ElementMetadata	metadata_;
		
		#endregion
		
		#region Methods

		public void			getNextField(ref FieldMetadata f, byte[] bytes = null)
		{
			// A fixed successor wins; otherwise a Selectable field's selection in the given bytes,
			// or else its current selection in Binary, picks the next field, so the field chain
			// depends on the data.
			if (f.Next != null)
			{
				f = f.Next;
				return;
			}

			if (f is Selectable)
			{
				Selectable	s = f as Selectable;

				f = s.ExtractSelection(bytes ?? Binary, 0).Dependant;
			
				return;
			}

			f = null;
		}

		/// <summary>
		/// Takes `field` steps from FirstField, so field 0 is FirstField and field 2 is two
		/// successors on. If the chain ends early, the result is null.
		/// </summary>
		private FieldMetadata	getField(int field)
		{
			FieldMetadata f = Metadata.FirstField;
			
			for (int i = 0; i < field; ++i)
			{
				getNextField(ref f);

				if (f == null) 
				{
					if (tracing_.TraceWarning)
						Trace.WriteLine("field: " + field + " not found in metadata for Class: " + Key.Class + " Item: " + Key.Item);
					break;
				}
			}
			
			return f;
		}

		private string			getFieldValue(int field)
		{
			/* Get field value requires linear traversal through EnumItems 
			 * (there's no other way to get field #)
			 */

			FieldMetadata f = getField(field);

			if (f == null)
				return null;

			return f.ExtractText(Binary, 0);
		}
		
		private void			setFieldValue(int field, string value)
		{
			/* Set field value requires linear traversal through EnumItems 
			 * (there's no other way to get field #)
			 */
			
			byte[] old = (byte[])bytes_.Clone();
			
			FieldMetadata f = getField(field);

			if (f == null) /* not found */
				return;

			// bytes_ and Binary are the same array, so `old` is the only record of the prior
			// contents. The byte comparison below notifies only if the injected text actually
			// changed something.
			f.InjectText(Binary, 0, value);

			for (int i = 0; i < old.Length; ++i)
			{
				if (old[i] != Binary[i])
				{
					notifyChange(old);
					break;
				}
			}
		}

		public void	SetToDefault()
		{
			// The default is looked up through the database metadata three owners up. It is copied
			// into the existing buffer so holders of Binary see it, and the change is always
			// notified. newBytes must be at least as long as Binary.
			byte[]	newBytes = new Translation(Metadata.Owner.Owner.Owner)
				.GetElementDefault(Key);

			// copy the old value
			byte[] result = (byte[])Binary.Clone();

			// now overwrite it with the default
			Array.Copy(newBytes, Binary, Binary.Length);

			notifyChange(result);
		}

		/// <summary>
		/// Adjust an element's byte values according to class handler
		/// </summary>
		public string GetDefaultBytesTranslated(byte[] bytes)
		{
			// Resolves Selectable successors from the given bytes rather than Binary and joins the
			// field texts with commas, so two fields "A" and "B" yield "A,B". The first field is
			// always added, so the trailing-comma removal has a comma to remove.
			FieldMetadata f = Metadata.FirstField;
			ArrayList list = new ArrayList(10);
			
			list.Add(f.ExtractText(bytes, 0));
			
			for (;;)
			{
				getNextField(ref f, bytes);
				
				if (f == null)
					break;
				
				list.Add(f.ExtractText(bytes, 0));
			}

			StringBuilder sb = new StringBuilder(1024);
			foreach (string s in list)
			{
				sb.AppendFormat("{0},", s);
			}
			sb.Remove(sb.Length - 1, 1);
			return sb.ToString();
		}
		
		#endregion
		
		#region Properties
		
		public byte[]		Binary
		{
			get {return bytes_;}
		}
		
		public string[]		Value
		{
			get
			{
				FieldMetadata f = Metadata.FirstField;
				ArrayList list = new ArrayList(10);
				
				list.Add(f.ExtractText(Binary, 0));
				
				for (;;)
				{
					getNextField(ref f);
					
					if (f == null)
						break;
					
					list.Add(f.ExtractText(Binary, 0));
				}
				
				return (string[])list.ToArray(typeof(string));
			}

			// The next field is chosen only after injecting, so a Selectable value just written
			// decides which field takes the next string. Surplus strings throw, and missing ones
			// leave the later fields untouched. Notification is unconditional.
			set
			{
				byte[] oldBytes = (byte[])Binary.Clone();

				FieldMetadata	f = Metadata.FirstField;
				
				foreach (string k in value)
				{
					if (f == null)
						throw new ArgumentNullException("Next","next field is null for " + k);
					
					f.InjectText(Binary, 0, k);
					
					getNextField(ref f);
				}

				notifyChange(oldBytes);
			}
		}

		void notifyChange(byte[] old)
		{
			if (!DeferChangeNotifications && changed_ != null)
				changed_(this, old); 
		}

		public bool DeferChangeNotifications
		{
			get
			{
				return deferredValue_ != null;
			}

			// A second true keeps the first snapshot. On false, the snapshot is cleared before
			// comparing because notifyChange checks this flag and would otherwise stay silent.
			set
			{
				if (value && deferredValue_ == null)
				{
					deferredValue_ = (byte[])Binary.Clone();
				}
				else if (!value && deferredValue_ != null)
				{
					byte[] old = deferredValue_;
					deferredValue_ = null;

					for (int i = 0; i < old.Length; ++i)
					{
						if (old[i] != Binary[i])
						{
							notifyChange(old);
							break;
						}
					}
				}
			}
		}


		public Key			Key
		{
			get {return key_;}
		}
		
		public ElementMetadata Metadata
		{
			get {return metadata_;}
		}

		public string	this[int field]
		{
			get {return getFieldValue(field);}
			set {setFieldValue(field, value);}
		}
		
		ChangeCallback		changed_;

		/// <summary>
		/// Lock-free update: if another thread replaced changed_ between the read and
		/// CompareExchange, the combine is retried on the new value.
		/// </summary>
		public event ChangeCallback ValueChanged
		{
			add 
			{
				ChangeCallback original, source;

				do
				{
					original = changed_;
					ChangeCallback desired = (ChangeCallback)Delegate.Combine(original, value);
					source = System.Threading.Interlocked.CompareExchange(ref changed_,
						desired, original);
				}
				while (source != original);

			}
			remove 
			{
				ChangeCallback original, source;

				do
				{
					original = changed_;
					ChangeCallback desired = (ChangeCallback)Delegate.Remove(original, value);
					source = System.Threading.Interlocked.CompareExchange(ref changed_,
						desired, original);
				}
				while (source != original);
			}
		}

		
		/// <summary>
		/// Null means notifications are not deferred.
		/// </summary>
		byte[]	deferredValue_;
		
		#endregion

	}
}
