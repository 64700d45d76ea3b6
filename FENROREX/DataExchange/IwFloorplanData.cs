/*
 * A floorplan data set holds floorplan file names, the stations placed on them, regions, and
 * optional display parameters, serialized with protobuf-net. ReadFromFile and WriteToFile persist
 * it under one static lock, and WriteToFile rotates up to three backup copies before writing.
 * GetFloorplanData fetches the set from a server over a socket instead. FindStation and
 * GetAllExtensions are linear scans over Stations.
 */
namespace FENROREX.DataExchange
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Net.Sockets;
    using FENROREX.Configuring;
    using log4net;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="IwFloorplanData")]
    public class IwFloorplanData : IExtensible
    {
        /// <summary>
        /// The lists are readonly with get-only properties. protobuf-net fills them by adding to
        /// the existing instances, so they are never null.
        /// </summary>
        private readonly List<string> _Filenames = new List<string>();
        private readonly List<IwFloorplanStation> _Stations = new List<IwFloorplanStation>();
        private readonly List<IwFloorplanRegion> _Regions = new List<IwFloorplanRegion>();
        private IwFloorplanDisplayParams _DisplayParams;
        private IExtension extensionObject;
        /// <summary>
        /// A static lock, so reads and writes of any path by any instance in this process are
        /// serialized against each other.
        /// </summary>
        private static object ReadWriteSyncLock = new object();

        public List<IwFloorplanStation> FindStation(string ext)
        {
            return this.FindStation(ext, null);
        }

        /// <summary>
        /// A null fn matches stations on every floorplan file. Otherwise both Extension and
        /// Filename must be exactly equal, so one extension placed on two floorplans yields two
        /// entries.
        /// </summary>
        public List<IwFloorplanStation> FindStation(string ext, string fn)
        {
            List<IwFloorplanStation> list = new List<IwFloorplanStation>();
            foreach (IwFloorplanStation station in this.Stations)
            {
                if (station.Extension == ext)
                {
                    if (fn == null)
                    {
                        list.Add(station);
                    }
                    else if (station.Filename == fn)
                    {
                        list.Add(station);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns distinct extensions in the order they are first seen. Contains makes this
        /// quadratic in the number of stations.
        /// </summary>
        public List<string> GetAllExtensions()
        {
            List<string> list = new List<string>();
            foreach (IwFloorplanStation station in this.Stations)
            {
                if (!list.Contains(station.Extension))
                {
                    list.Add(station.Extension);
                }
            }
            return list;
        }

        /// <summary>
        /// Only Filenames is checked, so data with stations or regions but no file names still
        /// counts as empty.
        /// </summary>
        public bool IsEmpty()
        {
            return (this.Filenames.Count == 0);
        }

        /// <summary>
        /// Any exception, such as a missing file or undecodable content, is logged and produces
        /// null instead of propagating.
        /// </summary>
        public static IwFloorplanData ReadFromFile(string path, ILog log)
        {
            FileStream stream;
            IwFloorplanData data = null;
            lock (ReadWriteSyncLock)
            {
                try
                {
                    stream = new FileStream(path, FileMode.Open);
                    data = Serializer.Deserialize<IwFloorplanData>(stream);
                    stream.Close();
                    return data;
                }
                catch (Exception exception)
                {
                    log.Error("ReadFromFile", exception);
                }
            }
            return data;
        }

        [ProtoMember(1, Name="Filenames", DataFormat=DataFormat.Default)]
        public List<string> Filenames
        {
            get
            {
                return this._Filenames;
            }
        }

        [ProtoMember(2, Name="Stations", DataFormat=DataFormat.Default)]
        public List<IwFloorplanStation> Stations
        {
            get
            {
                return this._Stations;
            }
        }

        [ProtoMember(3, Name="Regions", DataFormat=DataFormat.Default)]
        public List<IwFloorplanRegion> Regions
        {
            get
            {
                return this._Regions;
            }
        }

        [ProtoMember(4, IsRequired=false, Name="DisplayParams", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public IwFloorplanDisplayParams DisplayParams
        {
            get
            {
                return this._DisplayParams;
            }
            set
            {
                this._DisplayParams = value;
            }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        public void WriteToFile(string path, ILog log)
        {
            FileStream stream;
            lock (ReadWriteSyncLock)
            {
                try
                {
                    // Rotation runs oldest first so each copy lands before its source is
                    // overwritten: .2 to .3, then .1 to .2, then the live file to .1. This keeps
                    // up to three previous versions.
                    this.fileCopy(path + ".2", path + ".3");
                    this.fileCopy(path + ".1", path + ".2");
                    this.fileCopy(path, path + ".1");
                    stream = new FileStream(path, FileMode.Create);
                    Serializer.Serialize<IwFloorplanData>(stream, this);
                    stream.Close();
                }
                catch (Exception exception)
                {
                    log.Error("WriteToFile", exception);
                    throw;
                }
            }
        }

        /// <summary>
        /// A missing source is silently skipped, so rotation works before any backups exist. The
        /// destination is deleted first because File.Copy without the overwrite flag throws when
        /// the target exists.
        /// </summary>
        private void fileCopy(string srcpath, string destpath)
        {
            if (!File.Exists(srcpath))
            {
                return;
            }
            if (File.Exists(destpath))
            {
                File.Delete(destpath);
            }
            File.Copy(srcpath, destpath);
        }

        /// <summary>
        /// The request is an IwAppConfigMessage whose FloorplanData is set to an empty instance. A
        /// reply of the wrong type or one without FloorplanData raises ApplicationException rather
        /// than returning null.
        /// </summary>
        public static IwFloorplanData GetFloorplanData(Socket sock)
        {
            IwAppConfigMessage msg = new IwAppConfigMessage();
            msg.FloorplanData =  new IwFloorplanData();
            IwCtrlMsg message = new IwCtrlMsg(IwCtrlMsgTypes.CONFIG_DATA);
            MemoryStream stream = new MemoryStream();
            Serializer.Serialize<IwAppConfigMessage>(stream, msg);
            message.SetData(stream.ToArray(), true);
            IwCtrlMsgUtils.SendCtrlMsg(sock, message);
            message = IwCtrlMsgUtils.RecvCtrlMsg(sock);
            if (message.MsgType != IwCtrlMsgTypes.CONFIG_DATA)
                throw new ApplicationException("Floorplan load failed");
            msg = Serializer.Deserialize<IwAppConfigMessage>(new MemoryStream(message.Data));
            if (msg.FloorplanData == null)
                throw new ApplicationException("FloorplanData is null");
            return msg.FloorplanData;
        }
    }
}
