/*
 * Models one card slot as a view over its class 1 item 8 element, with extra state in an optional
 * class 78 element of the common block and in class 31 item 11 entries. Setting CardType keeps
 * those linked elements consistent: it may refuse the change, point a new VCIF card at a class 31
 * entry, clear class 78 data, give a new VTRUNK card a group, and raise SelectionChanged.
 * get3111Key chooses the class 31 entry behind the system and remote properties and their
 * metadata, using the card's own data for VCIF cards and class 78 otherwise.
 */
using System;
using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;

namespace Programmer.Models
{
	public class EcsCardDefinition : IObjectID
	{
		#region Private constants
		private const int Undefined = 0;
		private const int VIPSUB = 68;
		private const int VIPSLT = 69;
		private const int VTRUNK = 70;
		private const int VCIF = 71;
		private const int CSUB = 35;
		private const int Reg78Mask3111 = 3;
		#endregion

		public delegate void SelectionCallback();
		public event SelectionCallback SelectionChanged;

		private readonly Key _0108;
		private readonly Key _r78;
		private readonly Database _database;
		public EcsCardDefinition(int cardNumber, Database db)
		{
			_0108 = new Key(1,8,cardNumber);
			ClassID cv2ClassID = new ClassID(PelbetroBlock.Common, 1, 78);
			// _r78 stays null when the metadata has no class 78, or when the card number exceeds
			// its first dimension. In that case every class 78 step below is skipped.
			_r78 = (db.Metadata[cv2ClassID] != null && cardNumber <= db.Metadata[cv2ClassID][1].Dimensions[0]) ? new Key(cv2ClassID, 1, cardNumber) : null;
			_database = db;
		}

		#region IObjectID Members

		public int ID
		{
			get
			{
				return _0108.E1;
			}
		}

		#endregion

		public int CardNumber
		{
			get
			{
				return _0108.E1;
			}
		}

		public string CardNumberStr
		{
			get
			{
				if (!_database.IsECS())
					return CardNumber.ToString();

				// On ECS, cards whose number mod 4 is 1 (cards 1, 5, 9 and so on) are shown with a
				// " *" suffix.
				if (_0108.E1%4 == 1)
					return _0108.E1 + " *";
				else
					return _0108.E1.ToString();
			}
		}

		public string CardType
		{
			get
			{
				return _database[_0108][0];
			}
			set
			{
				Element card = _database[_0108];
				int originalCardType = getCardTypeCode(card);
				bool okayToApplyCardType = true;

				// Only the nearest VCIF card below this one, down to card 5, is checked. For
				// example, turning card 9 into VCIF while card 7 is VCIF with Binary[1] 2 looks at
				// class 31 entry 3, and a zero there refuses the change. With no earlier VCIF card
				// the change is allowed.
				if(_r78!=null && CardNumber>5 && originalCardType!=VCIF && value=="VCIF")
				{
					// We are going from not a VCIF to a VCIF card. We need to make
					// sure there are not more than VCIF card than can be supported.
					//
					for(int i=CardNumber-1;i>4;--i)
					{
						Element e=_database[new Key(1,8,i)];
						if(getCardTypeCode(e)==VCIF)
						{
							// We have found an existing VCIF card. If the system entry
							// following its vcif count is empty, none is available for
							// what we want to do.

							int existingVcifCount=e.Binary[1];
							if(short.Parse(_database[new Key(31,11,existingVcifCount+1)][0])==0)
							{
								okayToApplyCardType=false;
							}
							break;
						}
					}
				}

				// A refused change returns before writing anything or raising SelectionChanged.
				if(!okayToApplyCardType)
					return;

				// The transitions below compare against the type code read back from Binary[0]
				// after this write. Setting the same type again therefore triggers none of them.
				card[0] = value;
				
				if(_r78!=null && originalCardType==VCIF && originalCardType!=getCardTypeCode(card))
				{
					// We are going from VCIF to something else. Clear all
					// Class 78 values

					Element e=_database[_r78];
					e.DeferChangeNotifications=true;
					try
					{
						Array.Clear(e.Binary,0,e.Binary.Length);
					}
					finally
					{
						e.DeferChangeNotifications=false;
					}
				}
				else if(_r78!=null && 
					originalCardType!=VCIF && 
					VCIF==getCardTypeCode(card) )
				{
					// We are going from a non-VCIF to a VCIF. Make it point
					// to the next available VCIF

					int next3111Index=0;
					// Keeps the last nonzero entry index below the first dimension. With entries 1
					// and 2 nonzero and the rest zero, Binary[1] becomes 2, and get3111Key then
					// returns entry 3. With no nonzero entry it stays 0, which gives entry 1.
					for (int i = 1; i < _database.Metadata[31][11].Dimensions[0]; i++)
					{
						if(short.Parse(_database[new Key(31,11,i)][0])>0)
						{
							// Remember the last system number we process so we can get the 
							// next card number.

							next3111Index=i;
						}
					}
					
					card.DeferChangeNotifications=true;
					card.Binary[1]=(byte)next3111Index;
					card.DeferChangeNotifications=false;
				}

				if(originalCardType!=VTRUNK && 
					VTRUNK==getCardTypeCode(card) )
				{
					// Reset the group ID to the next logical index.
					int maxGroup=0;
					// Takes the highest field 1 among the other VTRUNK cards, so groups 2 and 5
					// give 5. With no other VTRUNK card the group is 0.
					for (int i = 1; i <= _database.Metadata[1][8].Dimensions[0]; i++)
					{
						Element e=_database[new Key(1,8,i)];
						if(i!=ID)
						{
							if(VTRUNK==getCardTypeCode(e) && maxGroup<short.Parse(e[1]))
								maxGroup=short.Parse(e[1]);
						}
					}
					card.DeferChangeNotifications=true;
					card.Binary[1]=(byte)maxGroup;
					card.DeferChangeNotifications=false;
				}

				// The EU check here and the JP check below exclude each other, so the event fires
				// at most once per set.
				if (getCardTypeCode(card) == CSUB)
				{
					if (_database.IsECS() && _database.Metadata.Version.Country == CountryCode.EU && SelectionChanged != null)
					{
						SelectionChanged();
					}
				}
				if (_database.Metadata.Version.Country == CountryCode.JP && SelectionChanged != null)
				{
					SelectionChanged();
				}
			}
		}

		public string CardParameter1
		{
			get
			{
				return _database[_0108][1];
			}
			set
			{
				_database[_0108][1] = value;
			}
		}

		public string CardParameter2
		{
			get
			{
				return _database[_0108][2];
			}
			set
			{
				_database[_0108][2] = value;
			}
		}

		public string SystemNumber
		{
			get
			{
				Key key=get3111Key();
				if(key==null)
					return "0";

				return _database[key][0];
			}
			set
			{
				Key key=get3111Key();
				if(key!=null)
					_database[key][0] = value;
			}
		}

		/// <summary>
		/// On ECS the name comes from the routing history entry for the system number plus one,
		/// when that entry has a nonblank name. Otherwise a nonzero system number gives "Remote n"
		/// and zero gives "Main".
		/// </summary>
		public string SystemName
		{
			get
			{
				if(!_database.IsECS())
					return "Main";

				int sysNum=int.Parse(SystemNumber);

				OptimizedRoutingPreferences rtPref=((PbxFile)_database.DataSource).OptRtPreferences;
				if(rtPref!=null)
				{
					OptimizedRoutingHistory history=rtPref.OptimizedRoutingHistory;
					if(history!=null)
					{
						OptimizedRoutingInformation rtInfo=history.GetInformationForSysNum(sysNum+1);
						if(rtInfo!=null && rtInfo.SystemName.Trim()!=string.Empty)
							return rtInfo.SystemName.Trim();
					}
				}

				if(sysNum!=0)
					return "Remote "+SystemNumber;

				return "Main";
			}
		}

		public string RemoteVcifNumber
		{
			get
			{
				Key key=get3111Key();
				if(key==null)
					return string.Empty;

				return _database[key][1];
			}
			set
			{
				Key key=get3111Key();
				if(key!=null)
					_database[key][1] = value;
			}
		}

		public string RemoteCardNumber
		{
			get
			{
				Key key=get3111Key();
				if(key==null)
					return string.Empty;

				return _database[key][2];
			}
			set
			{
				Key key=get3111Key();
				if(key!=null)
					_database[key][2] = value;
			}
		}

		public FieldMetadata CardTypeMetadata
		{
			get
			{
				// Cards above 4 on ECS get a reduced copy of the type list; every other card gets
				// null.
				if(_database.IsECS() && ID>4)
				{
					Element card = _database[_0108];
					EnumMetadata retValue=(EnumMetadata)card.Metadata.FirstField.Clone();
					retValue.EnumItems.Remove(1);
					retValue.EnumItems.Remove(64);
					retValue.EnumItems.Remove(66);
					return retValue;
				}

				return null;
			}
		}

		public FieldMetadata CardParameter1Metadata
		{
			get
			{
				Element card = _database[_0108];
				// Type code 7 also yields null here.
				if(_database.IsECS() && ID>4 && getCardTypeCode(_database[_0108])!=7)
				{
					FieldMetadata retValue=card.Metadata.FirstField;
					card.getNextField(ref retValue);
					return retValue;
				}
				return null;
			}
		}

		public FieldMetadata CardParameter2Metadata
		{
			get
			{
				Element card = _database[_0108];
				if(_database.IsECS() && ID>4)
				{
					FieldMetadata retValue=card.Metadata.FirstField;
					card.getNextField(ref retValue);
					if(retValue!=null)
						card.getNextField(ref retValue);
					return retValue;
				}
				return null;
			}
		}

		public FieldMetadata SystemNumberMetadata
		{
			get
			{
				Key key=get3111Key();
				if(key==null)
					return null;

				return _database[key].Metadata.FirstField;
			}
		}

		public FieldMetadata RemoteVcifNumberMetadata
		{
			get
			{
				Key key=get3111Key();
				if(key==null)
					return null;

				return _database[key].Metadata.FirstField.Next;
			}
		}

		public FieldMetadata RemoteCardNumberMetadata
		{
			get
			{
				Key key=get3111Key();
				if(key==null)
					return null;

				return _database[key].Metadata.FirstField.Next.Next;
			}
		}

		public void SetCardDelete()
		{
			// The key is fetched before the type changes. Leaving VCIF clears class 78 and the
			// card type, after which get3111Key may return null and the entry would not be
			// cleared.
			Key key3111=get3111Key();
			CardType="NONE";

			if(key3111!=null)
			{
				Element e=_database[key3111];
				e.DeferChangeNotifications=true;
				try
				{
					Array.Clear(e.Binary,0,e.Binary.Length);
				}
				finally
				{
					e.DeferChangeNotifications=false;
				}

				if(_r78!=null)
				{
					Element e78=_database[_r78];
					e78.DeferChangeNotifications=true;
					try
					{
						Array.Clear(e78.Binary,0,e78.Binary.Length);
					}
					finally
					{
						e78.DeferChangeNotifications=false;
					}
				}
			}
		
		}

		public string Reg78_3111Reference
		{
			get
			{
				// Returns the class 31 entry number as one-based text, so Binary[3] 2 gives "3",
				// the same entry get3111Key selects through class 78. "0" means there is no
				// reference.
				if(_r78!=null && _database[_r78].Binary[2]==Reg78Mask3111)
				{
					int referenceIndex=_database[_r78].Binary[3];
					return (referenceIndex+1).ToString();
				}
				return "0";
			}
		}

		private static int getCardTypeCode(Element e)
		{
			return e.Binary[0];
		}
		
		/// <summary>
		/// A VCIF card's own Binary[1] takes precedence over a class 78 reference. The stored index
		/// is zero-based, so index 0 maps to Key(31, 11, 1). Returns null when neither applies,
		/// which callers turn into "0", an empty string, null or a skipped write.
		/// </summary>
		private Key get3111Key()
		{
			int _3111SysNum=0;
			if(getCardTypeCode(_database[_0108])==VCIF)
			{
				_3111SysNum = _database[_0108].Binary[1];
			}
			else if(_r78!=null && _database[_r78].Binary[2]==Reg78Mask3111)
			{
				_3111SysNum = _database[_r78].Binary[3];
			}
			else 
				return null;


			return new Key(31,11,1+_3111SysNum);
			
		}
	}
}
