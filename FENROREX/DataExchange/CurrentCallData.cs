/*
 * Holds a call's id, receiver, caller number and caller name for DataContractSerializer. It can be
 * built from a string map and turned back into a Hashtable that uses the same four keys.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace FENROREX.DataExchange
{
	[System.Runtime.Serialization.DataContract(Name = "CurrentCallData")]
	public class CurrentCallData
	{
		private int _id;
		/// <summary>
		/// These start empty and the property setters turn null into an empty string, so assigning
		/// null through a property reads back as "".
		/// </summary>
		private string _receiver = string.Empty;
		private string _callerNumber = string.Empty;
		private string _callerName = string.Empty;

		public CurrentCallData()
		{
		}

		/// <summary>
		/// Initialize the object from a key/value map
		/// </summary>
		public CurrentCallData(Dictionary<string, string> map)
		{
			// Each key is optional. A missing key leaves its field at the default. An Id that does
			// not parse as an int, such as "12a", is skipped, so Id stays 0. A null map throws at
			// the first ContainsKey.
			int i;
			if ( map.ContainsKey("Id") && int.TryParse(map["Id"], out i) )
			{
				_id = i;
			}
			if ( map.ContainsKey("Receiver") )
			{
				_receiver = map["Receiver"];
			}
			if ( map.ContainsKey("CallerNumber") )
			{
				_callerNumber = map["CallerNumber"];
			}
			if ( map.ContainsKey("CallerName") )
			{
				_callerName = map["CallerName"];
			}
		}

		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append("CurrentCallData[ Id=").Append(Id);
			builder.Append(" Receiver=").Append(Receiver);
			builder.Append(" CallerNumber=").Append(CallerNumber);
			builder.Append(" CallerName=").Append(CallerName);
			builder.Append(" ]");
			return builder.ToString();
		}

		/// <summary>
		/// Create a HashTable representation of the object
		/// </summary>
		public Hashtable ToHashtable()
		{
			// Id is stored in string form, so 42 becomes "42". Every value in the table is a
			// string, and the keys are the same ones the map constructor reads.
			Hashtable _Map = new Hashtable();
			_Map["Id"] = _id.ToString();
			_Map["Receiver"] = _receiver;
			_Map["CallerNumber"] = _callerNumber;
			_Map["CallerName"] = _callerName;
			return _Map;
		}

		#region Getters and Setters
		[System.Runtime.Serialization.DataMember]
		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}
		[System.Runtime.Serialization.DataMember]
		public String Receiver
		{
			get { return _receiver; }
			set
			{
				_receiver = (value == null ? string.Empty : value);
			}
		}
		[System.Runtime.Serialization.DataMember]
		public String CallerNumber
		{
			get { return _callerNumber; }
			set
			{
				_callerNumber = (value == null ? string.Empty : value);
			}
		}
		[System.Runtime.Serialization.DataMember]
		public String CallerName
		{
			get { return _callerName; }
			set
			{
				_callerName = (value == null ? string.Empty : value);
			}
		}
		#endregion
	}
}
