namespace Pelbetro.Programming.ECS
{
	/// <summary>
	/// Message codes for the upload direction. Values skip ranges, so members are compared by
	/// number; keep each value fixed.
	/// </summary>
	internal enum XUP
	{
		STC	= 0x01,	// station single element
		KEY	= 0x02,	// key line information
		DUL	= 0x03,	// dul telephone
		RPY	= 0x04,	// dk telephone
		ERR	= 0x05,	// abnormality information
		DAK	= 0x06,	// fa transceiver
		CRD	= 0x07,	// credit button
		RPYC	= 0x08,	// line key for CM
		MKB	= 0x09,	// me knob
		MFC	= 0x0a,	// multifunction button
		MFT	= 0x0b,	// multifunction button
		INC	= 0x0c,	// information button combined used
		ICP	= 0x0d,	// incoming call pickup button
		ABT	= 0x0e,	// absence button
		RPD	= 0x0f,	// up speaker button
		DCL	= 0x10,	// down speaker button
		DPC	= 0x11,	// decrease volume button
		DPT	= 0x12,	// intercom call when CM
		CPC	= 0x13,	// unit number
		TRB	= 0x14,	// 1 line block
		TRD	= 0x15,	// io port extension block
		HOK	= 0x16,	// Saturday connection data
		STD	= 0x17,	// connection line number
		CFE	= 0x18,	// CF condition return key when during message return
		SNR	= 0x19,	// established extension number
		MGC	= 0x1a,	// preparation message return
		MGE	= 0x1b,	// end of message memory
		SUL	= 0x1c,	// userization setting
		DRQ	= 0x1d,	// setting off requirement
		FRQ	= 0x1e,	// various information of terminal
		MDI	= 0x1f,	// ID unification setting off requirement
		MNT	= 0x20,	// universal variables setting request
		MIC	= 0x21,	// ID registration
		CRQ	= 0x22,	// condition information setting request
		CCM	= 0x23,	// CM- EVDCOD
		MFD	= 0x24,	// multifunction button setting
		SAK	= 0x25,	// analog station outgoing line access code
		DPA	= 0x26,	// voice announcement notice
		CON	= 0x27,	// disturbance
		DSC	= 0x28,	// condition information
		SIR	= 0x29,	// Silent ringer for CM
		TEI	= 0x2f,	// little intellige telephone
		DSE	= 0x30,	// incoming call time force
		FRR	= 0x32,	// function key for WG
		ORG	= 0x33,	// outdialed VOIP station
		DCT	= 0x48,	// decrease tone valume
		CST	= 0x49,	// station condition retrieval button
		TON	= 0x4a,	// ID door condition retrieval button
		UUD	= 0x4e,	// previously previously upload from available equipment (UPed) begin + download begin (DWed) complete
		BTD	= 0x54,	// return key (double figure)
		MCE	= 0x5f,	// trace mode
		PIA	= 0x60,	// call center access key
		BON	= 0x61,	// busy set key
		BOF	= 0x62,	// busy condition return key
		BTM	= 0x63,	// message return key (double figure)
		LTR	= 0x64,	// terminaltype button
		OTC	= 0x69,	// telephone scheduling administrator extension
		IPA	= 0x6a,	// Assign unit number based on IP address
		SBM	= 0x6b,	// sub-multi-function button on facsimile
		TPD	= 0x6c,	// anticipation line ID automatic logging
		SYN	= 0x6d,	// Gateway Synchronous
		BLI	= 0x6e,	// internal call operate key
		CSS	= 0x6f,	// LCD cs make coping key
		RDW	= 0x70,	// remote down load
		NST	= 0x71,	// network use starting key
		UDA	= 0x73,	// flash-on setting request
		IPR	= 0x74,	// IP resetting button
		IMC	= 0x75,	// REMOTE ASSIGN CARD
		PCD	= 0x80,	// PilotCode
		ISR	= 0x81,	// Incoming number display order control for CM/BS station
		SU2	= 0x82,	// USER CODE download
		/// <summary>
		/// This shares the value 0x91 with XDW.SDT, since the two enums are separate code spaces.
		/// </summary>
		SDT	= 0x91,	// key setting
	}
}
