#pragma warning disable 1591

using System;
using System.ComponentModel;
#if !STANDALONE
using ProtoBuf;
#endif

namespace FENROREX.DataExchange
{
    [Serializable]
    [ProtoBuf.ProtoContract(Name = "IwVmlMbx")]
    public class IwVmlMbx : IExtensible
    {
        // ---------------------------------------------------------------------
        // Private Fields
        // ---------------------------------------------------------------------
        private int _ID = default(int);
        private string _MbxNo = "";
        private string _FirstName = "";
        private string _LastName = "";
        private int _CompanyID = 1;
        private int _FeatureGrpID = 1;
        // ---------------------------------------------------------------------

        public IwVmlMbx()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = "ID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = "MbxNo", DataFormat = DataFormat.Default)]
        public string MbxNo
        {
            get { return _MbxNo; }
            set { _MbxNo = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = "FirstName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string FirstName
        {
            get { return _FirstName; }
            set { _FirstName = value; }
        }

        [ProtoMember(4, IsRequired = false, Name = "LastName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string LastName
        {
            get { return _LastName; }
            set { _LastName = value; }
        }



        [ProtoMember(5, IsRequired = false, Name = "CompanyID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(1)]
        public int CompanyID
        {
            get { return _CompanyID; }
            set { _CompanyID = value; }
        }


        [ProtoMember(6, IsRequired = false, Name = "FeatureGrpID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(1)]
        public int FeatureGrpID
        {
            get { return _FeatureGrpID; }
            set { _FeatureGrpID = value; }
        }




        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        public IwVmlMbx(int id)
            : this()
        {
            this.ID = id;
        }
        public IwVmlMbx(string mbxno)
            : this()
        {
            this.MbxNo = mbxno;
        }
        public IwVmlMbx(string mbxno, string first, string last)
            : this()
        {
            this.MbxNo = mbxno;
            this.FirstName = first;
            this.LastName = last;
        }
        public override string ToString()
        {
            return String.Format("IwVmlMbx[mbx={0} fn={1} ln={2}]", this.MbxNo, this.FirstName, this.LastName);
        }
        public string ToStringExtended()
        {
            return String.Format("IwVmlMbx[id={0} mbx={1} fn={2} ln={3} fg={4} cmp={5}]", this.ID, this.MbxNo, this.FirstName, this.LastName, this.FeatureGrpID, this.CompanyID);
        }
    }

    [Serializable]
    [ProtoBuf.ProtoContract(Name = "IwVmlTOLFeatureGroup")]
    public class IwVmlTOLFeatureGroup : IExtensible
    {
        // ---------------------------------------------------------------------
        // Private Fields
        // ---------------------------------------------------------------------
        private int _ID = default(int);
        private string _Name = "";

        public IwVmlTOLFeatureGroup()
        {
        }

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = "ID", DataFormat = DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = "Name", DataFormat = DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }





        IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
