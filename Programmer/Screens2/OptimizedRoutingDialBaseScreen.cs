/*
 * Maintains the optimized routing dial entries for one system: a list of dialed numbers, a form to
 * add or edit one, and a route choices panel that saves it. SetValues has to run first, because it
 * binds the database, the preferences and the dial history that every handler below reads. Each
 * entry goes through two steps. Next (save_Click) checks the typed number and opens panel2 with
 * the route choices, and Save (next2_Click) checks the CO groups, picks a route table when none is
 * set, stores the entry and writes the preferences file. _info holds the entry being built or
 * edited, and panel1.Enabled tells a new entry (enabled) from an edit (disabled).
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FENROREX.Primitives;
using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens2
{
	public class OptimizedRoutingDialBaseScreen : AbstractMasterScreen
	{
		#region constructors
		/// <summary>
		/// Creates the screen without calling InitializeComponent, so no child controls are built
		/// and _sysNum stays 0.
		/// </summary>
		public OptimizedRoutingDialBaseScreen()
		{}
		/// <summary>
		/// Builds the controls and keeps the system number that scopes the history lookups, the
		/// default route class and the area code lookup.
		/// </summary>
		public OptimizedRoutingDialBaseScreen( int sysNum )
		{
			InitializeComponent();
		
			_sysNum = sysNum;
		}
		#endregion

		#region dispose
		/// <summary>
		/// When disposing, releases the designer container, which owns imageList1, before the base
		/// class cleans up.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null ) components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region methods
		/// <summary>
		/// Binds the data sources and fills listView1 with the history entries of _sysNum. Each
		/// item's text is the dialed number as it was typed, and its Tag is the route class;
		/// together they form the key that btnEdit_Click and btnDelete_Click use to find the entry
		/// again.
		/// </summary>
		public void SetValues( Database database, OptimizedRoutingPreferences optRtPreferences, OptimizedRoutingDialPreferences preferences )
		{
			_database = database;
			_optRtPreferences = optRtPreferences;
			_preferences = preferences;
			_history = _preferences.OptimizedRoutingDialHistory;
			OptimizedRoutingDialInformation[] infos = _history.GetInformationForSysNum( _sysNum );
			_info = null;
			
			foreach( OptimizedRoutingDialInformation info in infos )
			{
				ListViewItem item = new ListViewItem( info.DialedNumber, 0 );
				item.Tag = info.RouteClassNumber;
				listView1.Items.Add( item );
			}

			cbReject.Checked = false;
			cbSpecialDial.Checked = false;
			textBox1.Text = string.Empty;
			// The route class defaults to the system number; numericUpDown1 only takes values from
			// 1 to 32.
			numericUpDown1.Value = _sysNum;
			save.Enabled = false;

			if( listView1.Items.Count == 0 )
			{
				btnEdit.Enabled = false;
				btnDelete.Enabled = false;
			}
			listView1.Focus();
			// The lookup shows _sysNum only when it is 16 or less and otherwise falls back to
			// system 1, so system 20 shows the area codes of system 1.
			RefreshAreaCodeList( ( _sysNum <= 16 ? _sysNum : 1 ) );
			numericUpDownLookup.Minimum = 1;
			// The maximum is the remote count plus one, so a database with 3 remotes allows
			// systems 1 to 4; it is set before Value so the value stays in range.
			numericUpDownLookup.Maximum = database.GetNumberOfRemotes() + 1;
			numericUpDownLookup.DecimalPlaces = 0;
			numericUpDownLookup.Value = ( _sysNum <= 16 ? _sysNum : 1 );
			// The handlers are attached after Value is set, so that assignment does not refresh
			// the area code list a second time.
			numericUpDownLookup.TextChanged += new EventHandler( nUpDown_TextChanged );
			numericUpDownLookup.GotFocus += new EventHandler( nUpDown_GotFocus );
			numericUpDownLookup.Validated += new EventHandler( nUpDown_Validated );
		}

		/// <summary>
		/// Next button: checks the typed number and, when it passes, fills the route choices
		/// control and shows panel2.
		/// </summary>
		private void save_Click( object sender, EventArgs e )
		{
			// Dashes, pluses and spaces are dropped before the checks, so "1-212-555" is checked
			// as "1212555".
			string dialedNumber = textBox1.Text.Replace("-", "").Replace("+", "").Replace(" ", "");
			//************************************************************************************************
			//Validate that the number starts with a 0( it cannot) or with 1 (strictly 1 is not allowed)
			//************************************************************************************************
			if( dialedNumber == string.Empty)
			{
				MessageBox.Show( "Please Input a Dialed number","Optimized Routing" );
				return;
			}
			if( !(cbSpecialDial.Checked))
			{
				if( ( dialedNumber [0] == '0') )
				{
					MessageBox.Show( "Dialed Digits should have valid area code","Optimized Routing" );
					return;
				}
				// A leading 1 marks a 1+ number, which moves the area code and office code one
				// character to the right.
				bool isOnePlus= ( dialedNumber [0] == '1');
		
				// A 1+ number needs at least four characters and a plain number at least three, so
				// the area code substring below cannot run past the end.
				if( dialedNumber.Length < ( isOnePlus ? 4 : 3 ) )
				{
					MessageBox.Show( "Dialed Digits should have area code","Optimized Routing" );
					return;

				}
				// The three characters after the optional 1, for example "212" from both "1212555"
				// and "212555".
				string A= dialedNumber.Substring( ( isOnePlus ? 1 : 0 ), 3 );
				// Non-digit area codes such as "NNN" skip the 200 floor and count as a wildcard;
				// the call-reject check further down uses the same test.
				if( NumericStrings.IsDigitString( A ))
				{
					int areaCode = int.Parse(A);
					if( areaCode < 200)
					{
						MessageBox.Show( "Dialed Digits should have valid area code","Optimized Routing" );
						return; 
					}
				}
				// Anything beyond the area code has to contain a full three-character office code,
				// so "1212" passes but "12125" is refused.
				if( dialedNumber.Length > ( isOnePlus ? 4 : 3 ) )
				{
					if( dialedNumber.Length < ( isOnePlus ? 7 : 6 ) )
					{
						MessageBox.Show( "Dialed Digits should have valid office code","Optimized Routing" );
						return;
					}
					// For "1212555" this takes "555"; a non-digit office code such as "NNN" skips
					// the 200 floor, as the area code does.
					string B= dialedNumber.Substring( ( isOnePlus ? 4 : 3 ), 3 );
					if( NumericStrings.IsDigitString( B ))
					{
						int OfficeCode = int.Parse(B);
						if( OfficeCode < 200)
						{
							MessageBox.Show( "Dialed Digits should have valid office code","Optimized Routing" );
							return; 
						}
					}
				}
				if( cbReject.Checked && ! NumericStrings.IsDigitString( A ) )
				{
					MessageBox.Show( "Cannot Set call-reject for All Area codes","Optimized Routing" );
					return;
				}
				if( cbReject.Checked && !isOnePlus)
				{
					MessageBox.Show( "Call-reject can be set only for 1 + Area Codes","Optimized Routing" );
					return;
				}
			}
			else
			{			
				// Special dialing skips every area and office code rule; the only restriction here
				// is that "X" is not allowed.
				if(dialedNumber.Contains("X"))
				{
					MessageBox.Show( "Special Dialed Digits supports only digits and \"N\"","Optimized Routing");
					return;		
				}
			}

			for( int i = 0; i < listView1.Items.Count; i++ )
			{
				ListViewItem item = listView1.Items[i];
				// Duplicates are matched on the raw text before the dashes, pluses and spaces are
				// stripped, together with the route class.
				if( item.Text == textBox1.Text  && (int)item.Tag == (int)numericUpDown1.Value)
				{
					MessageBox.Show( "This dialed number already exists. Please Input a new Dialed number","Optimized Routing" );
					return;
				}
			}

			panel2.Visible = true;
			panel2.Enabled = true;
			// A new entry gets a fresh record; an entry loaded by btnEdit_Click is reused, so it
			// keeps its stored route table number.
			if( _info == null )
			{
				_info = new OptimizedRoutingDialInformation();
			}
			_info.SystemNumber = _sysNum;
			
			// The number is stored as typed, with its dashes and pluses, so it matches the text of
			// the listView1 item.
			_info.DialedNumber = textBox1.Text;
			_info.Deny = cbReject.Checked;
			_info.SpecialDialing = cbSpecialDial.Checked;

			// The route class is read from numericUpDown1, which SetValues and btnAdd_Click first
			// set to the system number.
			int routeClass = _info.RouteClassNumber = (int)numericUpDown1.Value;
			// For an edited entry this is its stored table, which checkBox1_CheckedChanged may
			// have reset to 0 or 32.
			int routeTable = _info.RouteTableNumber;
			// Route table 32 stands for a rejected number; next2_Click depends on this to require
			// an empty CO group list.
			if(_info.Deny)
			{
				_info.RouteTableNumber = routeTable = 32;
			}			
			optimizedRoutingRouteChoices1.SetValues( _sysNum, _preferences,_optRtPreferences,_database, routeTable, routeClass, _info.DialedNumber, _info.SpecialDialing );
			// The label only shows a table once one is assigned; 0 leaves it blank until Save
			// picks one.
			label9.Text = ( routeTable != 0) ? "Route Table " + routeTable +", Route Class "+ _info.RouteClassNumber : string.Empty;
		}

		/// <summary>
		/// Shows the route choices of an entry that already exists, as btnEdit_Click does, without
		/// checking the dialed number again.
		/// </summary>
		private void displayData()
		{
			panel2.Visible = true;
			panel2.Enabled = true;
			int routeClass = _info.RouteClassNumber;
			optimizedRoutingRouteChoices1.SetValues( _sysNum, _preferences,_optRtPreferences,_database, _info.RouteTableNumber, routeClass, _info.DialedNumber,_info.SpecialDialing );
			label9.Text = (  _info.RouteTableNumber != 0) ? "Route Table " + _info.RouteTableNumber + ", Route Class " + _info.RouteClassNumber : string.Empty;
		}

		/// <summary>
		/// Saves the current entry. A table number of 0 means none is assigned yet, so one is
		/// looked up or matched from the CO group order before the history is written.
		/// </summary>
		private void next2_Click( object sender, EventArgs e )
		{
			// Any exception, for example a database field that does not parse as a number, ends in
			// the generic failure message and nothing more is saved.
			try
			{
				// Wildcard numbers must be confirmed twice, because saving them replaces the
				// routing of each individual area code.
				if( _info.DialedNumber.StartsWith( "1NNN" ) || _info.DialedNumber.StartsWith( "1+NNN" ) )
				{
					DialogResult result = MessageBox.Show( "IF YOU SAVE THIS SCREEN YOU WILL OVER-WRITE INDIVIDUAL 1 + AREA CODE ROUTING." + "\nDo You want to Continue?","Optimized Routing",MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
					if( result == DialogResult.No ) { return;}
					result = MessageBox.Show( "Are you Sure to Continue?","Optimized Routing",MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
					if( result == DialogResult.No ) { return;}
				}

				if( _info.DialedNumber.StartsWith( "NNN" ))
				{
					DialogResult result1 = MessageBox.Show( "IF YOU SAVE THIS SCREEN YOU WILL OVER-WRITE INDIVIDUAL AREA CODE ROUTING." + "\nDo You want to Continue?","Optimized Routing",MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
					if( result1 == DialogResult.No ) { return;}
					result1 = MessageBox.Show( "Are you Sure to Continue?","Optimized Routing",MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
					if( result1 == DialogResult.No ) { return;}
				}

				// A null result is handled as no CO groups chosen.
				OptimizedRoutingRouteChoices.RouteChoices[] values = optimizedRoutingRouteChoices1.GetValues();

				if( values == null && _info.RouteTableNumber < 32 )
				{
					MessageBox.Show( "Please choose a CO Group for the route.","Optimized Routing" );
					return;
				}
				if( _info.RouteTableNumber == 32 && values != null )
				{
					MessageBox.Show( "For Rejecting a Number, Please remove any CO Groups configured.","Optimized Routing" );
					return;
				}
				if( values != null )
				{
					// CO group indexes must run 1, 2, 3 with no gap, and a group may not appear
					// twice.
					for( int i = 0; i < values.Length; i++ )
					{
						// Indexes 1, 2, 4 fail at the third choice, because 4 is not 3.
						if( values[i].Index != ( i + 1 ) )
						{
							MessageBox.Show( "Please configure CO Groups overflow correctly.","Optimized Routing" );
							return;
						}
						for( int j = 0; j < i; j++ )
						{
							if( values[i].COGroup == values[j].COGroup )
							{
								MessageBox.Show( "Please remove duplicate CO Groups.","Optimized Routing" );
								return;
							}
						}
					}
				}
                // The chosen CO groups are copied in order, so the table search can compare them
                // slot by slot.
                int choiceCount = ( ( values != null ) ? values.Length : 0 );
				int[] COGroups = new int[choiceCount];
				for( int k = 0; k < choiceCount; ++k )
				{
					COGroups[k] = values[k].COGroup;
				}
				// Only an entry without a table is routed here; a rejected entry keeps 32 and an
				// edited entry keeps its stored table.
				if( _info.RouteTableNumber == 0 )
				{
					int j          = 1;
					int routeClass = _info.RouteClassNumber;
					Boolean match  = false;
					bool isOnePlus  = false;
					
					var dialNo= _info.DialedNumber.Replace("-", "").Replace("+", "").Replace(" ","");
						
						
					// Special dialing leaves isOnePlus false, so those numbers always take the
					// else branch below.
					if( !_info.SpecialDialing)
					{
						isOnePlus= ( dialNo [0] == '1');
					}
					// Only a 1+ number in a route class above 1 is given a table from the area
					// code tables; every other case falls through to special dialing or to
					// matching by CO group order.
					if( _info.RouteClassNumber > 1 && isOnePlus != false )
					{
						string A = dialNo.Substring( ( isOnePlus ? 1 : 0 ), 3 );
						string B = string.Empty;
						if( NumericStrings.IsDigitString( A ) )
						{
							int areaCodeEntry = int.Parse( A );

							// Area codes start at 200, so entries are counted from 1: area code
							// 212 becomes entry 13. Office codes in the exact lookup below follow
							// the same rule.
							areaCodeEntry = areaCodeEntry - 200 + 1;

							// An office code is used only when at least three digits follow the
							// area code, i.e. seven characters for a 1+ number.
							if( dialNo.Length > ( isOnePlus ? 6 : 5 ) )
							{
								B = dialNo.Substring( ( isOnePlus ? 4 : 3 ), 3 );
							}
							// Field 0 of the area code entry is parsed as a number; a value above
							// 0 turns on the office code lookup, which is keyed by that number.
							var areaCode = _database[new Key( 17, 2, areaCodeEntry )][0];
							var localArea = _database[new Key( 17, 2, areaCodeEntry )][1];
							int areaCodeNum = int.Parse( areaCode );
							int exactAreaCode = 0;
							bool foundTable = false;
							if( areaCodeNum > 0 )
							{
								if( B != string.Empty && NumericStrings.IsDigitString( B ) )
								{
									int lExact = int.Parse( B );
									lExact = lExact - 200 + 1;
									// The office code maps to an entry the same way, so 555
									// becomes entry 356, and field 0 of that entry is the route
									// table.
									exactAreaCode = int.Parse( _database[new Key( 17, 3, areaCodeNum, lExact )][0] );
								}
								if( exactAreaCode > 0 )
								{
									j = exactAreaCode;
									foundTable = true;
								}
							}
							// With no exact table, the search takes the first route table whose
							// choices for this route class equal COGroups in order. An empty first
							// slot counts as a match, and a slot right after the last group must
							// be 0.
							if( !foundTable )
							{
								j = 1;
								for( ; j < _database.Metadata.Capacity.OptimizedRouteTables; j++ )
								{
									for( int k = 0; k < 8; k++ )
									{
										// For COGroups {3, 5}, a table whose slots read 3, 5, 0
										// matches, while 3, 5, 7 or 3, 4 do not; with eight
										// groups, all eight slots must be equal.
										int choice = Int32.Parse( _database[new Key( 17, 6, j, routeClass, 1, k + 1 )][0] );
										if( k == 0 && choice == 0 )
										{
											match = true;
											break;
										}
										else if( k == choiceCount )
										{
											match = ( choice == 0 );
											break;
										}
										else if( choice != COGroups[k] )
										{
											match = false;
											break;
										}
										match = true;
									}
									if( match )
									{
										break;
									}
								}
							}
						}
						else
						{
							// A wildcard area code uses the table kept in the second field of
							// entry 1, and a stored 0 is treated as table 1.
							j = int.Parse( _database[new Key( 17, 2, 1 )][1] );
							j = ( j == 0 ? 1 : j );
						}
					}
					else
					{
						int i = 0;
						var numDialTableEntries = 0;
						string DialNoStr = string.Empty;

						if( _info.SpecialDialing)
						{
							// The first dimension of the special dialing item gives how many
							// entries it has.
							numDialTableEntries = _database.Metadata.Classes[17][14].Dimensions[0];
							// The special dialing table is scanned until the number or the first
							// empty slot is found; the number's own table is used only when it was
							// found and the route class is above 1.
							for( i = 0; i < numDialTableEntries; i++ )
							{
								DialNoStr = _database[new Key( 17, 14, i + 1 )][0];
								if( DialNoStr == dialNo || DialNoStr == String.Empty )
								{
									break;
								}
							}
						}
						if( _info.SpecialDialing && i < numDialTableEntries && DialNoStr == dialNo && _info.RouteClassNumber > 1)
						{
							// The route table of the special number is in the same slot of item 1,
							// and a stored 0 is used as table 1.
							j = int.Parse( _database[new Key( 17, 1, i + 1 )][0] );      
							j = ( j == 0 ? 1 : j );
						}
						else
						{
							// Same search for the first empty table or the first table with the
							// same CO group order.
							j = 1;
							for( ; j < _database.Metadata.Capacity.OptimizedRouteTables; j++ )
							{
								for( int k = 0; k < 8; k++ )
								{
									int choice = Int32.Parse( _database[new Key( 17, 6, j, routeClass, 1, k + 1 )][0] );
									if( k == 0 && choice == 0 )
									{
										match = true;
										break;
									}
									else if( k == choiceCount )
									{
										match = ( choice == 0 );
										break;
									}
									else if( choice != COGroups[k] )
									{
										match = false;
										break;
									}
									match = true;
								}
								if( match )
								{
									break;
								}
							}
						}
					}
					// When the search runs to the end with no match, j is left at the table
					// capacity and that value is stored.
					label9.Text = "Route table = " + j + ", RouteClass = " + routeClass;
					_info.RouteTableNumber = j;
				}
				_history.Add( _info );
				// The add-data list is built again from scratch, so entries that were removed in
				// the choices control do not remain.
				_info.OptimizedRoutingAddDataHistory.RemoveAll();
				if( values != null)
				{
					for( int k = 0; k < values.Length; k++ )
					{
						// One add-data record is made for each route choice, in the same order,
						// and its fields are copied from that choice.
						OptimizedRoutingAddDataInformation addDataInfo = new OptimizedRoutingAddDataInformation();
						addDataInfo.Index = values[k].Index;
						addDataInfo.AddData = values[k].AddData;
						addDataInfo.DeleteAC = values[k].DeleteAC;
						addDataInfo.OnePlus = values[k].OnePlus;
						addDataInfo.Prefix = values[k].Prefix;
						addDataInfo.SMDR = values[k].SMDR;
						_info.OptimizedRoutingAddDataHistory.Add( addDataInfo );
					}
				}
				((PbxFile)(object)_database.DataSource).WriteOptRtPreferences();

				// A new entry leaves panel1 enabled; an entry being edited disabled it in
				// btnEdit_Click, so it is not listed a second time.
				if( panel1.Enabled )
				{
					ListViewItem item = new ListViewItem( textBox1.Text, 0 );
					item.Tag = _info.RouteClassNumber;
					listView1.Items.Add( item );
					btnEdit.Enabled = true;
					btnDelete.Enabled = true;
				}

				// Listeners get the saved entry and the route choices, which are null when no CO
				// group was chosen.
				if( InfoChanged != null )
				{
					InfoChanged( _info, values );
				}
				// Disabling panel1 stops a second Save from adding the same row to the list again.
				panel1.Enabled = false;
			}
			catch(Exception exc)
			{
				// The error details go to the console only; the user sees a general message.
				Console.WriteLine( exc.ToString() );
				MessageBox.Show( "Unable to save this dialed number.","Optimized Routing" );
			}
		}

		private void btnExit_Click( object sender, EventArgs e )
		{
			// Leaving without saving simply resets the form through btnAdd_Click; nothing from
			// _info is written.
			btnAdd.PerformClick();
		}

		/// <summary>
		/// Resets the form for a new entry; Exit, Delete and RefreshData also use it to return the
		/// screen to its starting state.
		/// </summary>
		private void btnAdd_Click( object sender, EventArgs e )
		{
			try
			{
				// Clearing _info makes the following Next create a new record rather than change
				// the one last edited.
				_info = null;
				
				panel1.Enabled = true;
				textBox1.Text = string.Empty;
				textBox1.Enabled = true;
				numericUpDown1.Enabled = true;
				numericUpDown1.Value = (decimal)_sysNum;
				cbReject.Checked = false;
				cbSpecialDial.Checked = false;        
				save.Enabled = false;
				panel2.Visible = false;

				// Edit and Delete are only turned off here; they are turned on again by
				// next2_Click when a new entry is listed.
				if( listView1.Items.Count == 0 )
				{
					btnEdit.Enabled = false;
					btnDelete.Enabled = false;
				}

				textBox1.Select();
				textBox1.Focus();
			}
			catch( Exception exc )
			{
				// Failures while resetting are only written to the console.
				Console.WriteLine( exc.ToString() );
			}
		}

		/// <summary>
		/// Loads the selected entry by its text, the system number and the route class kept in the
		/// item's Tag, then shows its route choices.
		/// </summary>
		private void btnEdit_Click( object sender, EventArgs e )
		{
			if( listView1.SelectedItems.Count == 0 ) return;
			string key = listView1.SelectedItems[0].Text;
			_info = null;
			_info = _history.GetInformationForDialedNum( key, _sysNum, (int)(listView1.SelectedItems[0].Tag) );
			if( _info == null ) return;
			// panel1 is disabled before the fields are filled, so their change handlers neither
			// reset the route table nor hide panel2, and next2_Click will treat the save as an
			// edit.
			panel1.Enabled = false;
			textBox1.Text = _info.DialedNumber;
			cbReject.Checked = _info.Deny;
			cbSpecialDial.Checked = _info.SpecialDialing;
			numericUpDown1.Value = _info.RouteClassNumber;
			displayData(); 
		}

		/// <summary>
		/// Removes the selected entry from the history, writes the preferences file and then drops
		/// the list item.
		/// </summary>
		private void btnDelete_Click( object sender, EventArgs e )
		{
			if( listView1.SelectedItems.Count == 0 ) return;
			ListViewItem item = listView1.SelectedItems[0];
			string key = item.Text;
			_info = _history.GetInformationForDialedNum( key, _sysNum, (int)(listView1.SelectedItems[0].Tag) );
			if( _info == null ) return;
			_history.Remove( _info );
			((PbxFile)(object)_database.DataSource).WriteOptRtPreferences();
			listView1.Items.Remove( item );
			// The reset is queued with BeginInvoke so it runs after the list change has been
			// handled.
			BeginInvoke( new EventHandler( btnAdd_Click ) );
		}
		

		/// <summary>
		/// Resets the lookup to _sysNum, or to 1 above 16, lists its area codes, and queues a form
		/// reset.
		/// </summary>
		public void RefreshData()
		{
			// The handler is detached while the value is set, so RefreshAreaCodeList does not run
			// a second time.
			numericUpDownLookup.TextChanged -= new EventHandler( nUpDown_TextChanged );
			
			numericUpDownLookup.Value = ( _sysNum <= 16 ? _sysNum : 1 );
			RefreshAreaCodeList( ( _sysNum <= 16 ? _sysNum : 1 ) );
			numericUpDownLookup.TextChanged += new EventHandler( nUpDown_TextChanged );
			BeginInvoke( new EventHandler( btnAdd_Click ) );
		}

		/// <summary>
		/// Next is only enabled while there is text, and clearing the text hides the route choices.
		/// </summary>
		private void textBox1_TextChanged( object sender, EventArgs e )
		{
			save.Enabled = ( textBox1.Text.Length > 0 );
			if( panel2.Visible ) panel2.Visible = ( textBox1.Text.Length > 0 );
		}

		private void textBox1_KeyPress( object sender, KeyPressEventArgs e )
		{
			// Typing after a new entry has passed Next hides the choices, so the changed number
			// has to go through Next again.
			if( _info != null && panel1.Enabled && panel2.Visible )
			{
				panel2.Visible = false;
			}  
			// Only control keys, digits, N, X, '-' and '+' get through; CharacterCasing.Upper
			// turns a typed n or x into capitals.
			e.Handled = !( char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || 'N' == Char.ToUpper(e.KeyChar) || 'X' == Char.ToUpper(e.KeyChar) || '-' == e.KeyChar || '+' == e.KeyChar );
		}

		/// <summary>
		/// The route table is only changed for a new entry that has already passed Next; an edit
		/// leaves panel1 disabled.
		/// </summary>
		private void checkBox1_CheckedChanged( object sender, EventArgs e )
		{
			if( _info != null && panel1.Enabled )
			{
				// Turning reject on sets route table 32, and turning it off sets 0 so next2_Click
				// looks up a table again.
				_info.RouteTableNumber = ( cbReject.Checked ? 32 : 0 );
				if( panel2.Visible ) panel2.Visible = false;
			}  
			// Reject and special dialing rule each other out; each checkbox disables the other.
			cbSpecialDial.Enabled = !(cbReject.Checked);
		}

		private void cbSpecialDial_CheckedChanged(object sender, EventArgs e)
		{
			if( _info != null && panel1.Enabled && panel2.Visible )
			{
				panel2.Visible = false;
			}
			cbReject.Enabled = !(cbSpecialDial.Checked);
		}

		/// <summary>
		/// Changing the route class of a new entry hides its choices, so Next has to run again with
		/// the new class.
		/// </summary>
		private void numericUpDown1_ValueChanged( object sender, EventArgs e )
		{
			if( _info != null && panel1.Enabled && panel2.Visible )
			{
				panel2.Visible = false;
			}
		}

		/// <summary>
		/// Activating a list item opens it for editing, as the Edit button does.
		/// </summary>
		private void listView1_ItemActivate( object sender, EventArgs e )
		{
			btnEdit.PerformClick();
		}

		/// <summary>
		/// LinkClicked is only raised when a handler is attached.
		/// </summary>
		private void linkLabel1_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			// The Tag holds "class.item", for example "10.34", and both parts are parsed to short.
			string tag = (string)( ( sender as LinkLabel ).Tag );
			string[] comps = tag.Split( '.' );

			if( LinkClicked != null )
			{
				LinkClicked( short.Parse( comps[0] ), short.Parse( comps[1] ) );
			}
		}

		/// <summary>
		/// Selects the whole text on focus, so typing replaces the number instead of adding to it.
		/// </summary>
		private void nUpDown_GotFocus( object sender, EventArgs e )
		{
			NumericUpDown nUpDown = ( sender as NumericUpDown );
			nUpDown.Select( 0, nUpDown.Text.Length );
		}

		/// <summary>
		/// After validation a value above the maximum is brought down to it.
		/// </summary>
		private void nUpDown_Validated( object sender, EventArgs e )
		{
			NumericUpDown nUpDown = ( sender as NumericUpDown );
			if( nUpDown.Value > nUpDown.Maximum ) nUpDown.Value = nUpDown.Maximum;
		}

		private void nUpDown_TextChanged( object sender, EventArgs e )
		{
			NumericUpDown nUpDown = ( sender as NumericUpDown );
			if( nUpDown.Text == "" ) return;
			if( nUpDown.Text.IndexOf( '-' ) >= 0 )
			{
				nUpDown.Text = nUpDown.Minimum.ToString();
			}
			// Clamps typed text to the maximum before Value is read; a minus sign falls back to
			// the minimum.
			long typed;
			if( long.TryParse( nUpDown.Text, out typed ) && typed > nUpDown.Maximum )
			{
				nUpDown.Text = nUpDown.Maximum.ToString();
			}
			if( nUpDown.Text.Length > nUpDown.Maximum.ToString().Length )
			{
				nUpDown.Text = nUpDown.Maximum.ToString();
			}
			// Puts the caret at the end after the text may have been replaced.
			nUpDown.Select( nUpDown.Text.Length, 1 );
			RefreshAreaCodeList( (int)nUpDown.Value );
		}

		/// <summary>
		/// Lists the non-empty area codes of the given system; a system with no record leaves the
		/// list empty.
		/// </summary>
		private void RefreshAreaCodeList( int sysNum )
		{
			// The list is cleared first, so a system with no record shows nothing instead of the
			// previous system's codes.
			listViewLookup.Items.Clear();
			OptimizedRoutingInformation info = _optRtPreferences.OptimizedRoutingHistory.GetInformationForSysNum(sysNum);
			if(info != null)
			{
				OptimizedRoutingLACInformation[] infos = info.OptimizedRoutingLACHistory.ToArray();
				foreach( OptimizedRoutingLACInformation lacInfo in infos )
				{
					if( lacInfo.AreaCode != null && lacInfo.AreaCode != string.Empty )
					{
						listViewLookup.Items.Add( lacInfo.AreaCode );
					}
				}
			}
		}
		#endregion

		#region component designer
		/// <summary>
		/// Designer layout. panel1 holds the number, the route class, the two checkboxes and the
		/// Next button (named save), while panel2 starts hidden and holds the route choices, Save
		/// (named next2) and Exit.
		/// </summary>
		private void InitializeComponent()
		{ 
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptimizedRoutingDialBaseScreen));
			this.label1 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.cbReject = new System.Windows.Forms.CheckBox();
			this.save = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.next2 = new System.Windows.Forms.Button();
			this.label9 = new System.Windows.Forms.Label();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.listView1 = new System.Windows.Forms.ListView();
			this.DialedNumbers = new System.Windows.Forms.ColumnHeader("(none)");
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.cbSpecialDial = new System.Windows.Forms.CheckBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.btnExit = new System.Windows.Forms.Button();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.lblLookup = new System.Windows.Forms.Label();
			this.numericUpDownLookup = new System.Windows.Forms.NumericUpDown();
			this.listViewLookup = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.optimizedRoutingRouteChoices1 = new Programmer.Screens2.OptimizedRoutingRouteChoices();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLookup)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 30);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Dialed Number:";
			// 
			// textBox1
			// 
			this.textBox1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBox1.Location = new System.Drawing.Point(123, 27);
			this.textBox1.MaxLength = 15;
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(192, 20);
			this.textBox1.TabIndex = 2;
			this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
			this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
			// 
			// cbReject
			// 
			this.cbReject.AutoSize = true;
			this.cbReject.Location = new System.Drawing.Point(225, 53);
			this.cbReject.Name = "cbReject";
			this.cbReject.Size = new System.Drawing.Size(120, 17);
			this.cbReject.TabIndex = 4;
			this.cbReject.Text = "Reject This Number";
			this.cbReject.UseVisualStyleBackColor = true;
			this.cbReject.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// save
			// 
			this.save.Location = new System.Drawing.Point(9, 80);
			this.save.Name = "save";
			this.save.Size = new System.Drawing.Size(75, 25);
			this.save.TabIndex = 5;
			this.save.Text = "Next";
			this.save.UseVisualStyleBackColor = true;
			this.save.Click += new System.EventHandler(this.save_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(6, 3);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(107, 13);
			this.label8.TabIndex = 12;
			this.label8.Text = "Route Class Number:";
			// 
			// next2
			// 
			this.next2.Location = new System.Drawing.Point(9, 244);
			this.next2.Name = "next2";
			this.next2.Size = new System.Drawing.Size(75, 25);
			this.next2.TabIndex = 13;
			this.next2.Text = "Save";
			this.next2.UseVisualStyleBackColor = true;
			this.next2.Click += new System.EventHandler(this.next2_Click);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label9.Location = new System.Drawing.Point(3, 9);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(38, 13);
			this.label9.TabIndex = 21;
			this.label9.Text = "label 9";
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.Location = new System.Drawing.Point(123, 3);
			this.numericUpDown1.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
			this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(40, 20);
			this.numericUpDown1.TabIndex = 22;
			this.numericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
			// 
			// listView1
			// 
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DialedNumbers});
			this.listView1.GridLines = true;
			this.listView1.Location = new System.Drawing.Point(3, 3);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(141, 269);
			this.listView1.SmallImageList = this.imageList1;
			this.listView1.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.listView1.TabIndex = 26;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.ItemActivate += new System.EventHandler(this.listView1_ItemActivate);
			// 
			// DialedNumbers
			// 
			this.DialedNumbers.Text = "Dialed Numbers";
			this.DialedNumbers.Width = 120;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "PHONE11.ICO");
			this.imageList1.Images.SetKeyName(1, "PHONE15.ICO");
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(3, 278);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(75, 23);
			this.btnAdd.TabIndex = 27;
			this.btnAdd.Text = "New";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.Location = new System.Drawing.Point(4, 308);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(75, 23);
			this.btnEdit.TabIndex = 28;
			this.btnEdit.Text = "Edit";
			this.btnEdit.UseVisualStyleBackColor = true;
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new System.Drawing.Point(4, 338);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(75, 23);
			this.btnDelete.TabIndex = 29;
			this.btnDelete.Text = "Delete";
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cbSpecialDial);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.cbReject);
			this.panel1.Controls.Add(this.textBox1);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.save);
			this.panel1.Controls.Add(this.numericUpDown1);
			this.panel1.Location = new System.Drawing.Point(155, 3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(350, 114);
			this.panel1.TabIndex = 30;
			// 
			// cbSpecialDial
			// 
			this.cbSpecialDial.AutoSize = true;
			this.cbSpecialDial.Location = new System.Drawing.Point(123, 53);
			this.cbSpecialDial.Name = "cbSpecialDial";
			this.cbSpecialDial.Size = new System.Drawing.Size(96, 17);
			this.cbSpecialDial.TabIndex = 23;
			this.cbSpecialDial.Text = "Special Dialing";
			this.cbSpecialDial.UseVisualStyleBackColor = true;
			this.cbSpecialDial.CheckedChanged += new System.EventHandler(this.cbSpecialDial_CheckedChanged);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.btnExit);
			this.panel2.Controls.Add(this.label9);
			this.panel2.Controls.Add(this.optimizedRoutingRouteChoices1);
			this.panel2.Controls.Add(this.next2);
			this.panel2.Location = new System.Drawing.Point(155, 123);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(524, 280);
			this.panel2.TabIndex = 31;
			this.panel2.Visible = false;
			// 
			// btnExit
			// 
			this.btnExit.Location = new System.Drawing.Point(123, 244);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(109, 25);
			this.btnExit.TabIndex = 26;
			this.btnExit.Text = "Exit without Saving";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(4, 379);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(145, 13);
			this.linkLabel1.TabIndex = 32;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Tag = "10.34";
			this.linkLabel1.Text = "Optimized Station Parameters";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// lblLookup
			// 
			this.lblLookup.AutoSize = true;
			this.lblLookup.Location = new System.Drawing.Point(510, 6);
			this.lblLookup.Name = "lblLookup";
			this.lblLookup.Size = new System.Drawing.Size(117, 13);
			this.lblLookup.TabIndex = 33;
			this.lblLookup.Text = "Area Codes for System:";
			// 
			// numericUpDownLookup
			// 
			this.numericUpDownLookup.Location = new System.Drawing.Point(635, 4);
			this.numericUpDownLookup.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
			this.numericUpDownLookup.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownLookup.Name = "numericUpDownLookup";
			this.numericUpDownLookup.Size = new System.Drawing.Size(40, 20);
			this.numericUpDownLookup.TabIndex = 34;
			this.numericUpDownLookup.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// listViewLookup
			// 
			this.listViewLookup.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
			this.listViewLookup.GridLines = true;
			this.listViewLookup.Location = new System.Drawing.Point(516, 29);
			this.listViewLookup.Name = "listViewLookup";
			this.listViewLookup.Size = new System.Drawing.Size(99, 88);
			this.listViewLookup.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.listViewLookup.TabIndex = 35;
			this.listViewLookup.UseCompatibleStateImageBehavior = false;
			this.listViewLookup.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Area Codes";
			this.columnHeader1.Width = 79;
			// 
			// optimizedRoutingRouteChoices1
			// 
			this.optimizedRoutingRouteChoices1.Location = new System.Drawing.Point(6, 28);
			this.optimizedRoutingRouteChoices1.Name = "optimizedRoutingRouteChoices1";
			this.optimizedRoutingRouteChoices1.Size = new System.Drawing.Size(517, 210);
			this.optimizedRoutingRouteChoices1.TabIndex = 25;
			// 
			// OptimizedRoutingDialBaseScreen
			// 
			this.CaptionVisible = true;
			this.Controls.Add(this.listViewLookup);
			this.Controls.Add(this.lblLookup);
			this.Controls.Add(this.numericUpDownLookup);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnEdit);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.listView1);
			this.Name = "OptimizedRoutingDialBaseScreen";
			this.Size = new System.Drawing.Size(756, 491);
			this.Controls.SetChildIndex(this.listView1, 0);
			this.Controls.SetChildIndex(this.btnAdd, 0);
			this.Controls.SetChildIndex(this.btnEdit, 0);
			this.Controls.SetChildIndex(this.btnDelete, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.panel2, 0);
			this.Controls.SetChildIndex(this.linkLabel1, 0);
			this.Controls.SetChildIndex(this.numericUpDownLookup, 0);
			this.Controls.SetChildIndex(this.lblLookup, 0);
			this.Controls.SetChildIndex(this.listViewLookup, 0);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLookup)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region delegates
		/// <summary>
		/// Signature of InfoChanged; the choices argument is null when the entry has no CO groups.
		/// </summary>
		public delegate void ChangeCallback( OptimizedRoutingDialInformation dialInfo, OptimizedRoutingRouteChoices.RouteChoices[] choices );
		public event ChangeCallback InfoChanged;    

		/// <summary>
		/// Signature of LinkClicked, which gets the class and item parsed from the link label's
		/// Tag.
		/// </summary>
		public delegate void LinkClickedCallback( int Clazz, int Item );
		public event LinkClickedCallback LinkClicked;    
		#endregion

		#region fields
		/// <summary>
		/// System number whose dial entries this screen lists, validates and saves.
		/// </summary>
		private int _sysNum;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.CheckBox cbReject;
		private System.Windows.Forms.Button save;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button next2;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private OptimizedRoutingRouteChoices optimizedRoutingRouteChoices1;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader DialedNumbers;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button btnEdit;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.ImageList imageList1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.CheckBox cbSpecialDial;
		private OptimizedRoutingDialHistory _history;
		/// <summary>
		/// Entry currently being created or edited; btnAdd_Click clears it and save_Click or
		/// btnEdit_Click sets it.
		/// </summary>
		private OptimizedRoutingDialInformation _info;
		private OptimizedRoutingDialPreferences _preferences;
		private OptimizedRoutingPreferences _optRtPreferences;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Label lblLookup;
		private System.Windows.Forms.NumericUpDown numericUpDownLookup;
		private System.Windows.Forms.ListView listViewLookup;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.Button btnExit;
		/// <summary>
		/// Database that gives the remote count, the area code, office code and route table fields,
		/// and the data source that the preferences are written through.
		/// </summary>
		private Database _database;
		#endregion
	}
}
