using System;
using FENROREX.Primitives;
using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming
{
	/**
	 * The command to download information about the board containing
	 * the Veldenex feature.
	 */
public class VeldenexPowerDownDownload : PackageInfoDownload
{
	public VeldenexPowerDownDownload()
		: base(0x2103)
	{
	}

	/**
	 * The card containing the Veldenex feature
	 */
	public int Response
	{
		get
		{
			return this.value;
		}
	}

	// Inherited from Object.
	public override string ToString()
	{
		return string.Format("VeldenexPowerDownDownload[ {0} ]", Response);
	}

	internal override void processResult(byte[] result, EndianAware streamer)
	{
		// The card number is a 16-bit value at offset 11 of the result.
		this.value = streamer.GetInt16(result, 11);
	}

	private int value;
}
}
