using System;

namespace Pelbetro.Programming.ECS
{
	/// <summary>
	/// Message codes for the download direction. Values have gaps, such as 0x14-0x17, 0x36, 0x4d,
	/// 0x4f-0x50 and 0x56-0x57, so do not renumber them.
	/// </summary>
	internal enum XDW
	{
		RST	= 0x01,	// system reset command
		INI	= 0x02,	// initialization end notification command (exdt type)
		OFL	= 0x03,	// stop command
		LMP	= 0x04,	// service mode start command (for UPed)
		LTN	= 0x05,	// service mode stop command (for UPed)
		SWT	= 0x06,	// start command
		DTA	= 0x07,	// normal data
		DDL	= 0x08,	// dandata download data send
		TST	= 0x09,	// Test mode
		DON	= 0x0a,	// connection interoffice line element
		DOF	= 0x0b,	// disconnection interoffice line element
		DLN	= 0x0c,	// CO in line element
		DDG	= 0x0d,	// Dial groupNo	element
		DCL	= 0x0e,	// System speed dial element
		DCR	= 0x0f,	// Individual speed dial element
		DSL	= 0x10,	// SLT program element
		DMK	= 0x11,	// Key telephone program element
		DTM	= 0x12,	// Digital time station element
		DCA	= 0x13,	// cti station program element
		SCF	= 0x18,	// Service condition
		PWS	= 0x19,	// Program write start
		SDG	= 0x1a,	// Send out digitgroup element
		SDR	= 0x1b,	// send out direct call element
		MFD	= 0x1c,	// Coefficient adjust termination list
		CFS	= 0x1d,	// Call forwarding start
		CFE	= 0x1e,	// call forwarding termination
		OWY	= 0x1f,	// Message lamp ON
		BWY	= 0x20,	// Message lamp off
		SML	= 0x21,	// Small work area download
		ODC	= 0x22,	// Multitime speed dial element
		BDC	= 0x23,	// Multitime speed dial element initialization
		SDE	= 0x24,	// Set Dr.	element
		RVE	= 0x25,	// Return Element
		TON	= 0x26,	// talking lamp ON
		MFL	= 0x27,	// Coefficient adjust start command
		ORG	= 0x28,	// outgoing telephone expensive charge time program element
		ANS	= 0x29,	// answering machine climate element
		DSC	= 0x2a,	// DC external service condition call climate element
		FLS	= 0x2b,	// service condition FLexible setting element
		CNV	= 0x2c,	// Connect time of day / day of week/holiday classification element
		DPD	= 0x2d,	// hold sound repeat time/repeat number of times element
		RNG	= 0x2e,	// Self hold sound music number election element
		MSG	= 0x2f,	// recording by outside line
		CRG	= 0x30,	// Line Ringer pattern change element
		STR	= 0x31,	// timer interruption sound pattern setting element
		CNF	= 0x32,	// conference place element
		PAG	= 0x33,	// paging destination code element
		BGM	= 0x34,	// interlude music select for user
		MOH	= 0x35,	// interlude music select for outside line
		RLY	= 0x37,	// speech recorder talking time set / receiver
		MGP	= 0x38,	// MW obtains the execution prohibition time set from the CO/NETWORK
		MGR	= 0x39,	// message lamp CO obtains the system memory from the outside
		MPR	= 0x3a,	// Message lamp CO is an off-premises station side process
		MGA	= 0x3b,	// message notification number element from CO
		MGD	= 0x3c,	// reset disconnect telephone set/CO sending message time when implement MGA in idle
		MGT	= 0x3d,	// message notice from CO Clock rate setting for busy extension users Polling 32 sec
		SAK	= 0x3e,	// queuing class feature answer key effective element
		DLC	= 0x3f,	// Counter class list element
		SDD	= 0x40,	// Setting of save dandata and delay seconds when do not return by set return function
		RMI	= 0x41,	// remote change telephone prohibition element
		MDI	= 0x42,	// maintenance connection destination system memory specification
		CON	= 0x43,	// sender WG broadcast connection number condition specification
		FAL	= 0x44,	// Talking lamp flashing specification
		RLS	= 0x45,	// Ringer tone specification
		DMC	= 0x46,	// Consultation key changing over extension
		DMI	= 0x47,	// perfection talking (e.g. DMI) from shift
		DKN	= 0x48,	// Transfer receiver element specified as transfer destination telephone key or line key which is established at specified station itself at the transfer destination
		BAR	= 0x49,	// extension specific feature deny telephone class element
		BLS	= 0x4a,	// Outgoing telephone deny telephone class element
		GLD	= 0x4b,	// group release destination code
		BCL	= 0x4c,	// Station specific conference possible telephone number class list
		UDD	= 0x4e,	// previously upload from available equipment (UPed) begin + download begin (DWed) complete
		LDA	= 0x51,	// Anti-theft of alarm destination to do
		FRS	= 0x52,	// Program memory condition list
		POR	= 0x53,	// Peculiarly extension disturbance prohibition time admit telephone transfer condition setting
		BTW	= 0x54,	// Defined extension message condition return
		INE	= 0x55,	// check sound/flashing at the time of full transmission/ood group unit dial tone transmission when dial direction is made.
		LPC	= 0x58,	// language selection element for each off-premises station extn
		AST	= 0x59,	// key line sharing extension / the line presence condition perception station lit-up condition control element
		CFT	= 0x5a,	// cf condition set
		/// <summary>
		/// A leading underscore is needed because an identifier cannot start with a digit.
		/// </summary>
		_8CF	= 0x5b,	// wild cf condition set
		CFU	= 0x5c,	// cfu condition set
		TRS	= 0x5d,	// transfering connect line condition set
		CPS	= 0x5e,	// centre pickup group set
		MCD	= 0x5f,	// malicious call trace set
		PIC	= 0x60,	// official site destination set
		BST	= 0x61,	// cti linking busy handling set
		BER	= 0x62,	// cti linking busy redirecting set
		BCT	= 0x63,	// busy station CO extension text set
		LTA	= 0x64,	// drop call timer setting
		PRG	= 0x65,	// group pickup setting
		PBC	= 0x66,	// push button key pickup call setting
		DGC	= 0x67,	// digit graph character table element
		PAC	= 0x69,	// authorization code group setting
		MUT	= 0x6a,	// arrival countdown unit time setting
		MSC	= 0x6b,	// automatic released by intercepting
		PSC	= 0x6c,	// manual release by intercepting
		STS	= 0x6d,	// seminar charge type time setting
		EVT	= 0x6e,	// go out call inevitable route set at user time
		IIF	= 0x6f,	// invasion by force code of authority
		SCL	= 0x70,	// CO originating call customizing verification
		KAI	= 0x71,	// presence change top code
		MHS	= 0x72,	// hold release call off hook function set
		SSM	= 0x73,	// seminar fractional costs memory system allocation change prohibition time set
		STO	= 0x74,	// recall transfering set -> identical by what's on page 299
		RVC	= 0x75,	// reserved call connection set
		TRC	= 0x76,	// Telephone data transfering setup element
		SYC	= 0x77,	// Telephone data system parameter element(for CM)	(PT9150 p.296)
		CMS	= 0x78,	// Carrier mode setting
		RUP	= 0x79,	// Reply group element upload	(PT9150 p.297)
		SST	= 0x7a,	// System settings element		(PT9150 p.297)
		HSS	= 0x7b,	// Hotel system settings element		(PT9150 p.299)
		MSS	= 0x7d,	// Multimedia system settings element		(PT9150 p.300)
		HWC	= 0x7e,	// Only for CM				(PT9150 p.301)
		UDE	= 0x81,	// Message waiting element	(JMC50, PT9150 p.300)
		IPS	= 0x82,	// IP MULTIMEDIA SETTINGS ELEMENT	(JMC50/20, PT9150 p.303)
		IMF	= 0x83,	// IP multimedia optional function setting	(JMC50/20, PT9150 p.304)
		ECC	= 0x8f,	// Automatic destination intercept destination	(JMC50, PT9150 p.306)
		ISC	= 0x90,	// Single line telephone emergency calling setup element	(PT9150 p.312)
		SDT	= 0x91,
		SD2	= 0x92
	}
}
