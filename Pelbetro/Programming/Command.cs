namespace Pelbetro.Programming
{
	/// <summary>
	/// Command byte values for the programming protocol. Each group runs start, demand, execute and
	/// end codes as named.
	/// </summary>
	internal enum Command
	{
		// agreement
		PC_ACK =		0x81,	// NAK = ACK+1
		PC_NAK =		0x82,	// ERR = ACK+2
		PC_ERR =		0x83,

		// download
		PC_DLST =		0x01,	// class limited to needs of program
		PC_DLCT =		0x02,
		PC_DLED =		0x03,
		PC_OTST =		0x04,	// one item only; use OTEX to tell what is going on
		PC_OTEX =		0x05,
		PC_INST =		0x06,	// entire ctrl(?)
		PC_INDM =		0x07,

		// upload - initialize
		PC_UPST =		0x08,
		PC_UPEX =		0x09,
		PC_UPED =		0x0a,

		// download - initialize
		PC_DWST =		0x0b,
		PC_DWDM =		0x0c,
		PC_DWEX =		0x0d,
		PC_DWED =		0x0e,

		// clash searching
		PC_COST =		0x0f,
		PC_COEX =		0x10,

		// data class download (enhancement)
		PC_CIST =		0x11,
		PC_CIDM =		0x12,

		// data class upload (enhancement)
		PC_CUST =		0x13,
		PC_CUEX =		0x14,
		PC_CUED =		0x15,

		// data class deletion (enhancement)
		PC_CDST =		0x16,
		PC_CDDM =		0x17,
		PC_CDEX =		0x18,
		PC_CDED =		0x19,

		// guide message load
		PC_MRST =		0x1a,
		PC_MRDM =		0x1b,
		PC_MREX =		0x1c,
		PC_MRED =		0x1d,

		// guide message save
		PC_MWST =		0x1e,
		PC_MWEX =		0x1f,
		PC_MWED =		0x20,

		// extnl ctgy value download
		PC_ELST =		0x21,
		PC_ELDM =		0x22,
		PC_ELEX =		0x23,
		PC_ELCL =		0x24,

		// program info download
		PC_PIST =		0x25,
		PC_PIDM =		0x26,
		PC_PIEX =		0x27,

		// speed download
		PC_SPST =		0x28,
		PC_SPDM =		0x29,
		PC_SPEX =		0x2a,

		// tenant info downloand
		PC_TIST =		0x2b,
		PC_TIDM =		0x2c,
		PC_TIEX =		0x2d,

		// reply element download
		PC_RPEX =		0x2e,

		// system settings download (mr/mr)
		PC_SSST =		0x2f,
		PC_SSDM =		0x30,

		// hotel system settings download
		PC_HSST =		0x32,
		PC_HSDM =		0x33,

		// file package info download
		PC_FPSD =		0x35,
		PC_FPST =		0x36,
		PC_FPDM =		0x37,
		PC_FPRE =		0x38,

		// iddd escape code download
		PC_IDDM =		0x39,
		PC_IDSD =		0x3a,

		// reply group element upload
		PC_RUST =		0x41,
		PC_RUEX =		0x42,
		PC_RUED =		0x43,

		// reply group element download
		PC_RDST =		0x44,
		PC_RDDM =		0x45,
		PC_RDEX =		0x46,
		PC_RDED =		0x47,

		// status cat download
		PC_SCST =		0x48,
		PC_SCDM =		0x49,
		PC_SCEX =		0x4a,
		PC_SCED =		0x4b,

		// td send
		PC_TSMD =		0x50,

		// erase work area
		PC_EWST =		0x51,
		PC_EWEX =		0x52,

		// erase snapshot
		PC_ERST =		0x53,
		PC_ERDM =		0x54,
		PC_EREX =		0x55,

		// transfering software
		PC_TFST =		0x56,
		PC_TFIT =		0x57,
		PC_TFDM =		0x58,
		PC_TFEX =		0x59,

		// exec software
		PC_SRST =		0x5a,

		// packet monitoring
		PC_PMST =		0x5b,
		PC_PMDM =		0x5c,
		PC_PMEX =		0x5d,

		// cti monitoring
		PC_CAST =		0x5e,
		PC_CADM =		0x5f,
		PC_CAEX =		0x60,

		// progress driven save
		PC_PRST =		0x61,
		PC_PRDM =		0x62,
		PC_PREX =		0x63,

		// progress driven write to flash rom
		PC_PWST =		0x64,
		PC_PWEX =		0x65,

		// changeout file package info upload (jmc5x7 etc)
		PC_CHUP =		0x66,
	}
}
