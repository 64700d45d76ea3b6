/*
 * Builds the system summary screen: a form of fixed keys at the top and, below it, a label holding
 * a text report of configured and licensed ports, software versions and licenses. The constructor
 * picks a platform number from branding. BindNavigationControls stores the database and fills the
 * label, and every later invalidation of the label rebuilds the report from that stored database,
 * so the database must be bound first. GetLabelText reads counts through SettingsFactory and adds
 * sections depending on the country and on whether the database is ECS.
 */
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using FENROREX.Licensing;
using Programmer.Branding;
using Programmer.Controls;
using Programmer.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Programmer.Screens2
{
	public class SystemMainScreen : AbstractMasterScreen
	{
		/// <summary>
		/// Database given by BindNavigationControls; GetLabelText reads from it on every call.
		/// </summary>
		private Pelbetro.DB.Database _db;
		/// <summary>
		/// Either 1 or 2, chosen once in the constructor and passed to
		/// LicenseCache.CountPortLicenses.
		/// </summary>
		private int _platform;

		#region Private FormScreen Class
		/// <summary>
		/// Top form that shows the values stored at the five listed keys; the key list is its only
		/// code.
		/// </summary>
		private sealed class SystemMainFormScreen : AbstractFormScreen
		{
			public SystemMainFormScreen() : base(new Key[]{new Key(4, 1),
															   new Key(1, 1),
															   new Key(1, 6),
																  new Key(1, 7),
															   // added MajorMinorRev to about screen
															   new Key(new ClassID(PelbetroBlock.System, 1, 1), 3)
															   })
			{
			}
		}
		#endregion
		#region Public Screens

		private SystemMainFormScreen form;
        private Label label1;
        private System.ComponentModel.Container components;
		#endregion

		#region Constructors and Destructors

		public SystemMainScreen()
		{
			InitializeComponent();

            // Platform is 1 only when the branding part number equals this exact value, otherwise
            // 2.
            if (BrandingManager.GetInstance().CcsuPartNumber == 11534337)
                _platform = 1;
            else
                _platform = 2;
		}
		#endregion
		
		#region MasterDetailScreen overrides	
		/// <summary>
		/// Storing the database before setting the label matters, because GetLabelText reads _db.
		/// </summary>
		protected override void BindNavigationControls(Database database)
		{
			_db = database;
            label1.Text = GetLabelText();
		}
        private string GetLabelText()
        {
            // Korean databases get an empty report, so the label shows nothing below the form.
            if (_db.Metadata.Version.Country == CountryCode.Korea) return string.Empty;

            string systemMainInfo = string.Empty;

            SettingsFactory factory = new SettingsFactory(_db);

            // Jaltetra-based databases count stations and trunks through their own factory lists;
            // other databases use the general lists.
            int stationsCount = _db.IsJaltetraBased ? factory.GetJaltetraStations().Length : factory.GetStations().Length;
            int trunksCount = _db.IsJaltetraBased ? factory.GetJaltetraTrunks().Length : factory.GetTrunks().Length;
            int miscPressCount = factory.GetMiscPortCount();
            // DSS units are counted only for ECS databases and are 0 otherwise, so they add
            // nothing to the totals; on ECS, 11 misc ports below become 3, while 5 stay 5.
            int DSSUnitsCount = _db.IsECS() ? factory.GetDSSUnitsCount() : 0;

            //Don't show cards in DSS Unit section
            if (_db.IsECS() && miscPressCount >= 8) miscPressCount -= 8;

            systemMainInfo = string.Empty;
            // Each line pads the localized label on the right to a fixed width and right-aligns
            // the number in three characters, so the "=" signs line up; the widths differ from
            // line to line.
            systemMainInfo += string.Format("     {0,-33}  =  {1,3}\r\n",
                GUIText.GetString("ConfiguredStationsNumber"), stationsCount);
            if (_db.IsECS())
            {
                systemMainInfo += string.Format("     {0,-31}  =  {1,3}\r\n", GUIText.GetString("ConfiguredDSSUnits"), DSSUnitsCount);
            }
            // USA databases list trunks and misc ports and total all four counts without a virtual
            // campus split.
            if (_db.Metadata.Version.Country == CountryCode.USA)
            {
                systemMainInfo += string.Format("     {0,-33}  =  {1,3}\r\n",
                    GUIText.GetString("ConfiguredTrunksNumber"), trunksCount);
                systemMainInfo += string.Format("     {0,-34}  =  {1,3}\r\n\r\n",
                    GUIText.GetString("ConfiguredMiscPortsNumber"), miscPressCount);
                systemMainInfo += string.Format("     {0,-35}  =  {1,3}\r\n\r\n",
                    GUIText.GetString("TotalConfiguredPorts"),
                    stationsCount + trunksCount + miscPressCount + DSSUnitsCount);
            }
            else
            {
                bool isVirtualChord = false;
                int virtualCampusTrunkCount = 0;
                if (_db.IsECS() == true)
                {
                    // Only on ECS, the system counts as remote when this Location-block value
                    // reads "Remote System"; its virtual campus trunks are then counted and shown
                    // separately.
                    isVirtualChord = _db[new Key(new ClassID(PelbetroBlock.Location, 1, 2), 4, 7, 2)][0] == "Remote System";
                }
                if (isVirtualChord)
                {
                    virtualCampusTrunkCount = factory.GetVirtualCampusTrunks().Length;
                }

                // Virtual campus trunks are taken out of both the trunk line and the total. For
                // example, 20 stations, 10 trunks (3 of them virtual campus), 2 misc ports and no
                // DSS units give trunks 7, virtual campus 3 and total 29.
                systemMainInfo += string.Format("     {0,-33}  =  {1,3}\r\n",
                    GUIText.GetString("ConfiguredTrunksNumber"), 
                    trunksCount - virtualCampusTrunkCount);
                if (virtualCampusTrunkCount > 0)
                {
                    systemMainInfo += string.Format("     {0,-31}  =  {1,3}\r\n",
                        GUIText.GetString("ConfiguredVirtualCampusTrunksNumber"),
                        virtualCampusTrunkCount);
                }
                systemMainInfo += string.Format("     {0,-32}  =  {1,3}\r\n\r\n",
                    GUIText.GetString("ConfiguredMiscPortsNumber"), miscPressCount);
                systemMainInfo += string.Format("     {0,-36}  =  {1,3}\r\n\r\n",
                    GUIText.GetString("TotalConfiguredPorts"),
                    stationsCount + trunksCount + miscPressCount + DSSUnitsCount - virtualCampusTrunkCount);
            }

            if (_db.IsECS())
            {
                // Up to 200 license keys are read, ten per row: index i maps to row i / 10 + 1 and
                // column i % 10 + 1, so index 23 reads row 3, column 4. Reading stops at the first
                // empty value, so that slot holds the empty string and every later slot stays
                // null.
                string[] fReceivedLicenseKeys = new string[200];
                ClassID licenseClass = new ClassID(PelbetroBlock.Location, 2, 1);
                for (int sixCharKey = 0; sixCharKey < 200; sixCharKey++)
                {
                    fReceivedLicenseKeys[sixCharKey] = _db.GetValueWithoutMetadataDefinition(
                        new Key(licenseClass,
                        (sixCharKey / 10) + 1,
                        1,
                        (sixCharKey % 10) + 1));

                    if (fReceivedLicenseKeys[sixCharKey] == string.Empty) break;
                }
                // When this count is above 0 it is printed as the licensed port number; otherwise
                // the not-downloaded text is printed instead.
                int tmp1 = LicenseCache.CountPortLicenses(fReceivedLicenseKeys, _platform);
                if (_db.Metadata.Version.Country == CountryCode.USA)
                {
                    if (tmp1 > 0)
                    {
                        systemMainInfo += string.Format("     {0,-35}  =  {1,3}\r\n\r\n",
                            GUIText.GetString("LicensedPortsNumber"), tmp1);
                    }
                    else
                    {
                        systemMainInfo += string.Format("     {0,-31}  =  {1}\r\n\r\n",
                            GUIText.GetString("LicensedPortsNumber"), GUIText.GetString("LicenseNotDownloaded"));
                    }
                }
                else // For these countries we don't have total number of licenses
                {
                    // Outside the USA the licensed-port line is followed by version, serial, MBU,
                    // ID and license details, but only when the metadata defines the System class
                    // read below.
                    if (tmp1 > 0)
                    {
                        systemMainInfo += string.Format("     {0,-36}  =  {1,3}\r\n\r\n",
                            GUIText.GetString("LicensedPortsNumber"), tmp1);
                    }
                    else
                    {
                        systemMainInfo += string.Format("     {0,-32}  =  {1}\r\n\r\n",
                            GUIText.GetString("LicensedPortsNumber"), GUIText.GetString("LicenseNotDownloaded"));
                    }

                    // added MajorMinorRev to about screen
                    if (_db.Metadata.Classes[new ClassID(PelbetroBlock.System, 1, 1)] != null) // different software version does not uses 7.x
                    {
                        // display installed software version
                        if (_db[new Key(new ClassID(PelbetroBlock.System, 1, 1), 2)][0] == "0") // No connection
                        {
                            // When the value at key 2 is "0", both the version line and the serial
                            // line show the connect prompt text instead of values.
                            systemMainInfo += string.Format("     {0,-33}  =  {1}\r\n\r\n",
                                GUIText.GetString("ECSSoftwareVersion"),
                                (GUIText.GetString("ECSConnect")));


                            systemMainInfo += string.Format("     {0,-33}  =  {1}\r\n\r\n",
                                GUIText.GetString("CCSUSerialNumber"),
                                (GUIText.GetString("ECSConnect")));
                        }
                        else
                        {
                            // The serial number is the last six characters of the value at key 1;
                            // a value ending in "123456" gives "123456".
                            string PICB_ModelCode = _db[new Key(new ClassID(PelbetroBlock.System, 1, 1), 1)][0];
                            
                            string PCB_SerialNumber = PICB_ModelCode.Substring(PICB_ModelCode.Length - 6, 6);
                            
                            systemMainInfo += string.Format("     {0,-34}  =  {1}\r\n\r\n",
                                GUIText.GetString("ECSSoftwareVersion"),
                                (_db[new Key(new ClassID(PelbetroBlock.System, 1, 1), 2)][0]));

                            systemMainInfo += string.Format("     {0,-33}  =  {1}\r\n\r\n",
                                GUIText.GetString("CCSUSerialNumber"),
                                (PCB_SerialNumber));
                        }
                        
                        
                        // display only non empty MBU versions
                        bool MbuInfoSent = false;
                        // Five MBU slots are read at index 4, sub-indexes 1 to 5. Each slot that
                        // is neither "0" nor empty gets its own numbered line, and if none
                        // qualifies a single line shows "0".
                        for (int i = 0; i < 5; i++)
                        {
                            string mbuVersion = _db[new Key(new ClassID(PelbetroBlock.System, 1, 1), 4, i + 1)][0];
                            if ((mbuVersion != "0") && (mbuVersion != String.Empty))
                            {
                                MbuInfoSent = true;
                                systemMainInfo += string.Format("     {0,-38}  =  {1}\r\n\r\n",
                                    GUIText.GetString("MBUVersionNumber", i + 1),
                                    (mbuVersion));

                            }
                        }
                        if (!MbuInfoSent)
                        {
                            systemMainInfo += string.Format("     {0,-39}  =  {1}\r\n\r\n",
                                    GUIText.GetString("MBUVersion"),
                                    ("0"));
                        }

                        string veldenexId = _db[new Key(new ClassID(PelbetroBlock.System, 1, 1), 5)][0];
                        // An empty or "0" ID shows the not-downloaded text instead of the value.
                        if ((veldenexId == string.Empty) || (veldenexId == "0"))
                        {
                            systemMainInfo += string.Format("     {0,-34}  =  {1}\r\n\r\n",
                                GUIText.GetString("VeldenexID"),
                                (GUIText.GetString("VeldenexNotDownloaded")));

                        }
                        else
                        {
                            systemMainInfo += string.Format("     {0,-39}  =  {1}\r\n\r\n",
                                GUIText.GetString("VeldenexID"),
                                (veldenexId));

                        }

                        // Licenses
                        try
                        {
                            // Maps each license name to its total count, where 0 means the license
                            // carries no total.
                            Dictionary<string, int> licencesList = new Dictionary<string, int>();
                            string encodedKey = _db[new Key(new ClassID(PelbetroBlock.System, 1, 1), 1)][0];
                            // Licenses are decoded only when the value at key 1 is longer than 10
                            // characters. The LicenseCache is built from that value without its
                            // first six characters and is loaded with the keys read above.
                            if (encodedKey.Length > 10)
                            {
                                LicenseCache lCashe = new LicenseCache(encodedKey.Substring(6));
                                System.Collections.ArrayList al = new System.Collections.ArrayList();
                                al.AddRange(fReceivedLicenseKeys);
                                lCashe.Add(fReceivedLicenseKeys);
                                LicenseInfo[] li = LicenseCache.ConvertKeys(lCashe.Keys(), al, 2);
                                foreach (LicenseInfo i in li)
                                {
                                    string licenceDescription = i.Description;
                                    // The name is the description up to its first comma, so
                                    // descriptions that differ only after the comma share one
                                    // dictionary entry.
                                    if (licenceDescription.Contains(","))
                                        licenceDescription = licenceDescription.Substring(0,
                                            licenceDescription.IndexOf(','));

                                    bool isTotalLicence = i.Description.Contains("Total");
                                    // Last Condition prevent counting licenses like IRGAPP
                                    if (licencesList.ContainsKey(licenceDescription))
                                    {
                                        int currentValue = licencesList[licenceDescription];

                                        // An earlier entry with the same name is removed when the
                                        // new one carries a total or the earlier one had none, so
                                        // the Add below replaces it.
                                        if (isTotalLicence || (currentValue == 0))
                                        {
                                            licencesList.Remove(licenceDescription);
                                        }
                                    }
                                    if (isTotalLicence)
                                    {
                                        // The total is the text after "Total-": "Ports, Total-16"
                                        // gives the name "Ports" and the value 16. The value is 0
                                        // when "Total-" is missing, sits at index 0, or is
                                        // followed by text that is not an integer.
                                        int totalLicenseIndex = i.Description.IndexOf("Total-");
                                        if (totalLicenseIndex > 0)
                                        {
                                            string totalLicenseString = i.Description.Substring(totalLicenseIndex + 6,
                                                i.Description.Length - (totalLicenseIndex + 6));
                                            int totalLicenseValue = 0;
                                            if (int.TryParse(totalLicenseString, out totalLicenseValue))
                                            {
                                                licencesList.Add(licenceDescription, totalLicenseValue);
                                            }
                                            else
                                            {
                                                licencesList.Add(licenceDescription, 0);
                                            }
                                        }
                                        else
                                        {
                                            licencesList.Add(licenceDescription, 0);
                                        }
                                    }
                                    else
                                    {
                                        licencesList.Add(licenceDescription, 0);
                                    }
                                }
                                // Named licenses are listed under a "Licenses" heading, with ",
                                // Total-N" appended when the value is above 0; if none was
                                // decoded, a prompt line to install licenses is shown instead.
                                if (licencesList.Count > 0)
                                {
                                    systemMainInfo += string.Format("     {0,-32}\r\n\r\n", "Licenses");
                                    foreach (KeyValuePair<string, int> licence in licencesList)
                                    {
                                        if (licence.Value > 0)
                                        {
                                            string temp = string.Format("{0}, Total-{1}", licence.Key, licence.Value);
                                            systemMainInfo += string.Format("     {0,-32}\r\n", temp);
                                        }
                                        else
                                        {
                                            systemMainInfo += string.Format("     {0,-32}\r\n", licence.Key);
                                        }
                                    }
                                }
                                else systemMainInfo += string.Format("     {0,-40}  =  {1}\r\n\r\n",
                                    "Licenses", "Connect,Communication->Install Licenses");
                            }
                        }
                        catch { }
                    }
                }
            }
            // An exception anywhere in the license block is caught and ignored by the empty catch,
            // so the lines added before it are still returned.
            return systemMainInfo;
        }
		#endregion
        /// <summary>
        /// Rebuilds the label text from the stored database each time the label is invalidated.
        /// </summary>
        private void label1_Invalidated(object sender, InvalidateEventArgs e)
        {
            label1.Text = GetLabelText();
        }

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on explicit disposal; the base class then
            // releases its own resources in every case.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.form = new SystemMainFormScreen();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // form
            // 
            this.form.AutoScroll = true;
            this.form.CaptionText = "";
            this.form.CaptionVisible = false;
            this.form.Dock = System.Windows.Forms.DockStyle.Top;
            this.form.FieldLabelsVisible = true;
            this.form.Location = new System.Drawing.Point(0, 0);
            this.form.Name = "form";
            this.form.Size = new System.Drawing.Size(656, 161);
            this.form.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(0, 161);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(656, 269);
            this.label1.TabIndex = 2;
            this.label1.Invalidated += new System.Windows.Forms.InvalidateEventHandler(this.label1_Invalidated);
            // 
            // SystemMainScreen
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.form);
            this.Name = "SystemMainScreen";
            this.Size = new System.Drawing.Size(656, 440);
            this.Controls.SetChildIndex(this.form, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
