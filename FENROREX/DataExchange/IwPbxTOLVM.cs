/*
 * Holds an enabled flag and two lists, mailbox items and feature groups, as a protobuf-net
 * message; the lists repeat their sub-messages under tags 2 and 3. A ToString override gives a
 * one-line summary of the object.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace FENROREX.DataExchange
{
    [Serializable, ProtoContract(Name = @"IwPbxTOLVM")]
    public class IwPbxTOLVM : IExtensible
    {
		#region generated
		public IwPbxTOLVM() {}
		
		/// <summary>
		/// Initialized to false to match its DefaultValue, so a disabled object writes no tag 1
		/// field.
		/// </summary>
		private bool _Enabled = false;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Enabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(false)]
		public bool Enabled
		{
			get { return _Enabled; }
			set { _Enabled = value; }
		}
		/// <summary>
		/// Readonly lists are never null, and deserializing appends to them instead of replacing
		/// them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<IwPbxTOLVoiceMailBox> _MailBoxItems = new global::System.Collections.Generic.List<IwPbxTOLVoiceMailBox>();
		[global::ProtoBuf.ProtoMemberAttribute(2, Name=@"MailBoxItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<IwPbxTOLVoiceMailBox> MailBoxItems
		{
			get { return _MailBoxItems; }
		}
		private readonly global::System.Collections.Generic.List<IwPbxTOLFeatureGroup> _FeatureGroupList = new global::System.Collections.Generic.List<IwPbxTOLFeatureGroup>();
		[global::ProtoBuf.ProtoMemberAttribute(3, Name=@"FeatureGroupList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<IwPbxTOLFeatureGroup> FeatureGroupList
		{
			get { return _FeatureGroupList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
        /// <summary>
        /// Counts only MailBoxItems; feature groups do not show. With Enabled true and three
        /// mailboxes, it gives IwPbxTOLVM[enbl=True cnt=3].
        /// </summary>
        public override string ToString()
        {
            return String.Format("IwPbxTOLVM[enbl={0} cnt={1}]", Enabled, MailBoxItems.Count);
        }
    }
}
