/*
 * Holds the camera list configured per extension and moves it to and from a remote endpoint over a
 * socket. Load and Save wrap the data in a protobuf IwAppConfigMessage inside an IwCtrlMsg of type
 * CONFIG_DATA, send it, and read exactly one reply. ToMessage and FromMessage do the
 * field-by-field mapping between CameraEntry and IwCameraEntry. CameraEntry keeps its URL only in
 * URL-encoded form, so XML serialization writes only that encoded text.
 */
using System;
using System.Net.Sockets;

using System.IO;

using System.Collections;
using System.Xml.Serialization;
using System.Collections.Generic;

using FENROREX.Configuring;

using ProtoBuf;
using System.Web;

namespace FENROREX.DataExchange {
	[Serializable]
	public class CameraConfigData : IAppConfigDataObject, IMapperDataObject {
		public bool IsEmpty() { return false; }

		public int LockingExtension = -1;

		public CameraEntry [] Cameras = new CameraEntry[0];

		/// <summary>
		/// Returns the first entry whose Extension matches num exactly and whose URL is non-empty.
		/// An entry with the extension but no URL is passed over, and null means no usable match.
		/// </summary>
		public CameraEntry Find(string num) {
			CameraEntry ce = null;
			foreach (CameraEntry c in Cameras)
				if (c.Extension == num && c.CameraUrl.Length > 0) {
					ce = c;
					break;
				}

			return ce;
		}

		/// <summary>
		/// Keeps the first entry for each Extension and drops later ones, comparing strings by
		/// value and by case. The array is replaced only when something was dropped, e.g.
		/// extensions 10, 11, 10 become 10, 11.
		/// </summary>
		public void RemoveDuplicates() {
			ArrayList exts = new ArrayList();
			ArrayList newCameras = new ArrayList();

			foreach (CameraEntry ce in Cameras) {
				if (exts.Contains(ce.Extension))
					continue;

				exts.Add(ce.Extension);
				newCameras.Add(ce);
			}

			if (newCameras.Count < Cameras.Length) {
				Cameras = new CameraEntry[newCameras.Count];
				newCameras.CopyTo(Cameras);
			}
		}

		public IwAppConfigMessage ToMessage() {
			IwAppConfigMessage msg = new IwAppConfigMessage();
			msg.CfgType = IwAppConfigType.CAMERA_CONFIG;
			msg.CameraConfig = new IwCameraConfig();
			foreach (CameraEntry c in    Cameras) {
				IwCameraEntry n = new IwCameraEntry();
				n.Extension = c.Extension;
				n.CameraType = c.CameraType;
				n.Url = c.CameraUrl;
				n.Username = c.Username;
				n.Password = c.Password;

				msg.CameraConfig.Cameras.Add(n);
			}

			return msg;
		}

		/// <summary>
		/// Builds a new object from msg and leaves this one untouched, so callers must use the
		/// return value. LockingExtension is not carried across and stays -1.
		/// </summary>
		public object FromMessage(IwAppConfigMessage msg) {
			CameraConfigData msgData = new CameraConfigData();
			List<CameraEntry> l = new List<CameraEntry>();
			foreach (IwCameraEntry ce in msg.CameraConfig.Cameras) {
				CameraEntry m =new CameraEntry();
				m.Extension = ce.Extension;
				m.CameraType = ce.CameraType;
				m.CameraUrl = ce.Url;
				m.Username = ce.Username;
				m.Password = ce.Password;

				l.Add(m);
			}
			msgData.Cameras = l.ToArray();

			return msgData;
		}

		/// <summary>
		/// Sends a GET request and blocks for one reply. It returns null when no reply comes, when
		/// the reply is not CONFIG_DATA, or when the reply carries another config type.
		/// </summary>
		public static CameraConfigData Load(Socket sock) {
			CameraConfigData msgData = null;

			// build the request
			IwCtrlMsg req = new IwCtrlMsg(IwCtrlMsgTypes.CONFIG_DATA);
			IwAppConfigMessage msg = new IwAppConfigMessage();
			msg.Command = IwAppConfigCommand.GET;
			msg.CfgType = IwAppConfigType.CAMERA_CONFIG;
			MemoryStream ms = new MemoryStream();
			Serializer.Serialize(ms, msg);
			req.SetData(ms.ToArray(), true);

			IwCtrlMsgUtils.SendCtrlMsg(sock, req);

			IwCtrlMsg resp = IwCtrlMsgUtils.RecvCtrlMsg(sock);
			if (resp != null && resp.MsgType == IwCtrlMsgTypes.CONFIG_DATA) {
				msg = Serializer.Deserialize<IwAppConfigMessage>(new MemoryStream(resp.Data));
				if (msg.CfgType == IwAppConfigType.CAMERA_CONFIG) {
					CameraConfigData ccd = new CameraConfigData();
					msgData = (CameraConfigData)ccd.FromMessage(msg);
				}
			}
			return msgData;
		}

		/// <summary>
		/// Sends the whole list as a SET and returns true only if the one reply read back is an
		/// ACK.
		/// </summary>
		public static bool Save(Socket sock, CameraConfigData ccd) {
			IwCtrlMsg req = new IwCtrlMsg(IwCtrlMsgTypes.CONFIG_DATA);
			IwAppConfigMessage msg = ccd.ToMessage();
			msg.Command = IwAppConfigCommand.SET;
			msg.CfgType = IwAppConfigType.CAMERA_CONFIG;
			MemoryStream ms = new MemoryStream();
			Serializer.Serialize(ms, msg);
			req.SetData(ms.ToArray(), true);

			IwCtrlMsgUtils.SendCtrlMsg(sock, req);

			IwCtrlMsg ret = IwCtrlMsgUtils.RecvCtrlMsg(sock);
			if (ret != null && ret.MsgType == IwCtrlMsgTypes.ACK)
				return true;

			return false;
		}
	}

	[Serializable]
	public class CameraEntry {
		public CameraEntry () {}
		public CameraEntry(string num, string url) : this(num, url, 0) {}
		public CameraEntry(string num, string url, int typ) {
			Extension = num;
			CameraUrl = url;
			CameraType = typ;
		}

		public String Extension = String.Empty;

		/// <summary>
		/// Setting stores the URL-encoded text, with null becoming empty, and getting decodes it
		/// again: "a b" is stored as "a+b" and read back as "a b".
		/// </summary>
		[XmlIgnore]
		public String CameraUrl {
			get {
				return HttpUtility.UrlDecode(EncodedCameraUrl);
			}
			set {
				string s = value == null ? String.Empty : value;
				EncodedCameraUrl = HttpUtility.UrlEncode(s);
			}
		}
		public String EncodedCameraUrl = String.Empty;

		public int CameraType;
		public String Username = String.Empty;
		public String Password = String.Empty;
	}
}
