/*
 * Protobuf-net contracts for floorplan layout data: a rectangle on a named floorplan file, and
 * per-floorplan display parameters. IwFloorplanRegion can test whether a station lies inside it.
 * Both classes implement IExtensible, so fields this contract does not know about are kept in
 * extensionObject when read from the wire and written back out.
 */
namespace FENROREX.DataExchange
{
    using System;
    using System.ComponentModel;
    using System.Net.Sockets;
    using FENROREX.Configuring;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="IwFloorplanRegion")]
    public class IwFloorplanRegion : IExtensible
    {
        private int _X;
        private int _Y;
        private int _Width;
        private int _Height;
        private IExtension extensionObject;
        private string _Filename = "";

        /// <summary>
        /// Assigns through the properties rather than the fields, so any logic added to the setters
        /// also runs here.
        /// </summary>
        public IwFloorplanRegion(string fn, int x, int y, int w, int h)
        {
            this.Filename = fn;
            this.X = x;
            this.Y = y;
            this.Width = w;
            this.Height = h;
        }

        public IwFloorplanRegion()
        {
        }

        /// <summary>
        /// A station matches only if its Filename is exactly equal (ordinal, case-sensitive) and it
        /// lies in the half-open box [X, X+Width) by [Y, Y+Height). For example, with X=10 and
        /// Width=5, station X values 10 to 14 match but 15 does not. A Width or Height of zero or
        /// less matches no station.
        /// </summary>
        public bool ContainsStation(IwFloorplanStation fs)
        {
            return ((((fs.Filename == this.Filename) && (fs.X >= this.X)) && (fs.X < (this.X + this.Width))) && ((fs.Y >= this.Y) && (fs.Y < (this.Y + this.Height))));
        }

        public override string ToString()
        {
            return string.Format("Region[{0}, {1}, {2}, {3}, {4}]", new object[] { this.Filename, this.X, this.Y, this.Width, this.Height });
        }

        /// <summary>
        /// protobuf-net skips writing a value equal to its DefaultValue. When the field is absent
        /// on read, the initializer's "" is kept, so a sender and receiver must agree on these
        /// defaults.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="Filename", DataFormat=DataFormat.Default), DefaultValue("")]
        public string Filename
        {
            get
            {
                return this._Filename;
            }
            set
            {
                this._Filename = value;
            }
        }

        /// <summary>
        /// TwosComplement is a plain varint, so a negative coordinate takes ten bytes on the wire.
        /// </summary>
        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="X", DataFormat=DataFormat.TwosComplement)]
        public int X
        {
            get
            {
                return this._X;
            }
            set
            {
                this._X = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="Y", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Y
        {
            get
            {
                return this._Y;
            }
            set
            {
                this._Y = value;
            }
        }

        [ProtoMember(4, IsRequired=false, Name="Width", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Width
        {
            get
            {
                return this._Width;
            }
            set
            {
                this._Width = value;
            }
        }

        [ProtoMember(5, IsRequired=false, Name="Height", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Height
        {
            get
            {
                return this._Height;
            }
            set
            {
                this._Height = value;
            }
        }
        /// <summary>
        /// Storage for unknown fields is created only when createIfMissing is true. Otherwise the
        /// call may return null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name="IwFloorplanDisplayParams")]
    public class IwFloorplanDisplayParams : IExtensible
    {
        private int _StationIconIndex;
        private int _RegionARGB;
        private IExtension extensionObject;

        public override string ToString()
        {
            return string.Format("DisplayParams[{0}, {1}]", this.StationIconIndex, this.RegionARGB);
        }

        [ProtoMember(1, IsRequired=false, Name="StationIconIndex", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int StationIconIndex
        {
            get
            {
                return this._StationIconIndex;
            }
            set
            {
                this._StationIconIndex = value;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="RegionARGB", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int RegionARGB
        {
            get
            {
                return this._RegionARGB;
            }
            set
            {
                this._RegionARGB = value;
            }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
