/*
 * Keeps a rolling audit log of 64 text lines, newest first, and adds one summary line per session.
 * StartSession clears the per-session tables of uploaded classes and account flags, records the
 * start time and asks the connection to download the stored log. AuditDownloadComplete splits the
 * downloaded bytes into the in-memory lines. SetClassesUploaded and SetAccountAuditFlags mark what
 * happened during the session. EndSession prepends a line built from the start and end times,
 * host, user and those marks, then returns or uploads the whole log as ASCII bytes. Every step
 * except the download parse does nothing unless security is activated.
 */
using System;
using System.Text;
using System.Collections;
using System.Net; 
using System.Text.RegularExpressions;
using System.Windows.Forms;

using FENROREX.Primitives;
using Programmer.Branding;
using Pelbetro.Data;

namespace Programmer.Security
{
	public sealed class SecurityAudit
	{
		static int MaxClasses = 60;
		static int LogSz = 64;

		private string[] auditlog = new string[LogSz];
		private Hashtable ClassList = new Hashtable(MaxClasses);
		private Hashtable AcctList = new Hashtable(4);
		private BrandingManager brand;
		private ISecurityConnection _connection;
		private bool _logloaded = false;

		private string _startTime = string.Empty;

		/// <summary>
		/// Every slot starts as " * ", so the log always joins to LogSz lines, even before any
		/// download.
		/// </summary>
		internal SecurityAudit()
		{
			for(int i=0; i<LogSz; i++)
				auditlog[i] = " * ";

			brand = BrandingManager.GetInstance();
		}

		public bool AuditLogLoaded
		{
			get { return _logloaded; }
		}

		//start an auditing session
		public void StartSession(ISecurityConnection conn)
		{
			if(SecurityManager.Instance.isSecurityActivated)
			{
				ClassList = new Hashtable(MaxClasses);
				AcctList = new Hashtable(4);
				_connection = conn;
				if(_connection != null)
				{
					_startTime = MakeTimestamp();
					_connection.DownloadAuditLog();
				}
			}
		}

		//write the timestamp and host
		//end an auditing session
		public byte[] EndSession()
		{
			byte[] bytes = null;

			if(SecurityManager.Instance.isSecurityActivated)
			{
				string stmp = PrepareAuditLog(SessionInfo());

				bytes = new byte[stmp.Length];
				ByteArrays.SetAsciiString(bytes, 0, bytes.Length, stmp);
				_logloaded = false;
			}
			return bytes;
		}

		public void EndSession(ISecurityConnection conn)
		{
			if(SecurityManager.Instance.isSecurityActivated)
			{
				_connection = conn;
				if(_connection != null)
				{
					string stmp = PrepareAuditLog(SessionInfo());
					byte[] bytes = new byte[stmp.Length];
					ByteArrays.SetAsciiString(bytes, 0, bytes.Length, stmp);
					_connection.UploadAuditLog(bytes);
				}
				_logloaded = false;
			}
		}

		//auditing methods
		public bool AuditDownloadComplete(byte[] bytes)
		{
			if(bytes != null)
			{
				string stmp = string.Empty;
		
				stmp = ByteArrays.GetAsciiString(bytes, 0, bytes.Length);
				string[] sa = Regex.Split(stmp, "\r\n");

				// Lines past the 64th are dropped and missing ones are padded with " * ", so the
				// array keeps its fixed length.
				for(int i=0; i<LogSz; i++)
				{
					if(i < sa.Length)
						auditlog[i] = sa[i];
					else
						auditlog[i] = " * ";
				}

				_logloaded = true;
			}
			return true;
		}
		
		public void SetClassesUploaded(ArrayList clsup)
		{
			if(SecurityManager.Instance.isSecurityActivated)
			{
				foreach(string s in clsup)
					ClassList[s] = true;
			}
		}
		public void SetAccountAuditFlags(string key)
		{
			if(SecurityManager.Instance.isSecurityActivated)
				AcctList[key] = true;

		}

		public string GetAuditLogInMemory()
		{
			if(auditlog==null)
				return string.Empty;

			return string.Join("\r\n", auditlog);
		}

		/// <summary>
		/// Shifts every entry down one slot and discards the last, so the new line lands at index 0
		/// and the log stays 64 lines.
		/// </summary>
		private string PrepareAuditLog(string line)
		{
			for(int i=LogSz-1; i>0; i--)
				auditlog[i] = auditlog[i-1];

			auditlog[0] = line;

			return string.Join("\r\n", auditlog);
		}

		private string SessionInfo()
		{
			StringBuilder sb = new StringBuilder();

			string sHostName = Dns.GetHostName();
			// Host and user are cut to 20 characters so they fit their left-aligned 20-wide
			// columns. The "s" timestamps are 19 characters, right-aligned in 20. If StartSession
			// never ran, the start column is 20 spaces.
			if(sHostName.Length > 20)
				sHostName = sHostName.Substring(0, 20);

			string sUser = SecurityManager.Instance.ID;
			if(sUser.Length > 20)
				sUser = sUser.Substring(0, 20);

			sb.Append(
				string.Format(
					"S:{0,20}  E:{1,20}  {2,-20}  {3,-20}  {4,-6}  {5}",
					_startTime,
					MakeTimestamp(),
					sHostName,
					sUser,
					MakeAcctFlags(),
					MakeClassList()
					)
				);

			return sb.ToString();
		}

		private string MakeTimestamp()
		{
			return DateTime.Now.ToString("s");
		}

		private string MakeClassList()
		{
			StringBuilder sb = new StringBuilder();
			IDictionaryEnumerator di = ClassList.GetEnumerator();
			while(di.MoveNext())
			{
				if((bool)di.Value)
				{
					if(sb.Length > 0)
						sb.Append(", ").Append(di.Key);
					else 
						sb.Append("U: ").Append(di.Key);
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// Keys are joined with no separator after the "A:" prefix, so keys x and y give "A:xy" or
		/// "A:yx", because Hashtable order is unspecified.
		/// </summary>
		private string MakeAcctFlags()
		{
			StringBuilder sb = new StringBuilder();
			IDictionaryEnumerator di = AcctList.GetEnumerator();
			while(di.MoveNext())
			{
				if((bool)di.Value)
				{
					if(sb.Length > 0)
						sb.Append(di.Key);
					else 
						sb.Append("A:").Append(di.Key);
				}
			}
			return sb.ToString();
		}
	}
}
