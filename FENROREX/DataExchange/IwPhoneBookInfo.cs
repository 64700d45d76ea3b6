/*
 * Holds phone book statistics as public fields: StartTime is taken when the object is built,
 * LastUpdateTime starts at DateTime.MinValue, and ToString prints the counters one per line
 * without UploaderIP.
 */
using System;
using System.Text;

namespace FENROREX.DataExchange
{
    [Serializable]
	public class IwPhoneBookInfo
	{
		public DateTime StartTime = DateTime.Now;
		public DateTime LastUpdateTime = DateTime.MinValue;
		public int RequestCount = 0;
		public int CurrentPhoneBookSize = 0;
		public string UploaderIP = String.Empty;
		
	    public IwPhoneBookInfo() { }
		
		public override string ToString()
		{
			StringBuilder retval = new StringBuilder();
			retval.Append("\nrequestCount = " + RequestCount);
			retval.Append(",\nstartTime = " + StartTime);
			retval.Append(",\nlastUpdateTime = " + LastUpdateTime);
			retval.Append(",\ncurrentPhoneBookSize = " + CurrentPhoneBookSize);
			retval.Append("\n");
			return retval.ToString();
		}
	}

}
