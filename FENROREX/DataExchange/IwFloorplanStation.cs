/*
 * Protobuf-net contract for one station placed on a floor plan: its extension, an image file name
 * and X/Y coordinates.
 */
using System;

using System.Web;
using System.ComponentModel;


using FENROREX.DataExchange;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using ProtoBuf;

namespace FENROREX.DataExchange
{
	[Serializable, ProtoContract(Name=@"IwFloorplanStation")]
	public class IwFloorplanStation : IExtensible {
		/// <summary>
		/// Convenience constructor. Protobuf-net uses the parameterless constructor at the end of
		/// the class when deserializing.
		/// </summary>
		public IwFloorplanStation(string ext, string fn, int x, int y) {
			Extension = ext;
			Filename = fn;
			X = x;
			Y = y;
		}
		/// <summary>
		/// Example: extension "12", file "a.png", X 3 and Y 4 give "Station[12, a.png, 3, 4]".
		/// </summary>
		public override string ToString()
		{
			return String.Format("Station[{0}, {1}, {2}, {3}]", Extension, Filename, X, Y);
		}
		private string _Extension = "";
		[ProtoMember(1, IsRequired = false, Name=@"Extension", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string Extension {
			get { return _Extension; }
			set { _Extension = value; }
		}
		private string _Filename = "";
		[ProtoMember(2, IsRequired = false, Name=@"Filename", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string Filename {
			get { return _Filename; }
			set { _Filename = value; }
		}
		private int _X = default(int);
		/// <summary>
		/// Coordinates go out as plain varints. 0 equals the DefaultValue and is omitted, so a
		/// station at 0,0 sends no X or Y field.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"X", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
		public int X {
			get { return _X; }
			set { _X = value; }
		}
		private int _Y = default(int);
		[ProtoMember(4, IsRequired = false, Name=@"Y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
		public int Y {
			get { return _Y; }
			set { _Y = value; }
		}
		/// <summary>
		/// Keeps unknown wire fields so they survive a round trip.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		public IwFloorplanStation()
		{
		}
	}
}
