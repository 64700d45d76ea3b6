/*
 * Holds a string key with a list of string values as a protobuf-net message, for building entries
 * that map one key to several values. Key goes under tag 1, and each list entry is written as its
 * own tag 2 field, in list order.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace FENROREX.DataExchange
{
    [Serializable, ProtoContract(Name = @"IwPbxDatabaseItem")]
    public class IwPbxDatabaseItem : IExtensible
    {
        public IwPbxDatabaseItem(String key) { Key = key; }
        /// <summary>
        /// Starts the list with val as its only entry; further values are added through Value.Add.
        /// </summary>
        public IwPbxDatabaseItem(String key, String val) { Key = key; Value.Add(val); }

        #region generated
        public IwPbxDatabaseItem() { }

        private string _Key = "";
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"Key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string Key
        {
            get { return _Key; }
            set { _Key = value; }
        }
        /// <summary>
        /// Readonly and created with the object, so Value is never null. Deserializing appends to
        /// this list instead of replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _Value = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"Value", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> Value
        {
            get { return _Value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
