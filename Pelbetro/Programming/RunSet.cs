/*
 * Moves a run set between the program and a device in two transactions. RunSetDownload has
 * processData decode a received message into RunSetData and copies its values into a new RunSet,
 * which it keeps as Response. RunSetUpload packs a given RunSet into a 64-byte buffer at fixed
 * offsets, writing multi-byte values through the EndianAware streamer. Several times travel on the
 * wire at ten times their RunSet value: the download divides them by ten and the upload multiplies
 * them by ten, so a value read and sent back keeps its scale.
 */
using System;
using FENROREX.Primitives;
using Pelbetro.Data;
using Pelbetro.Programming.Packets;

namespace Pelbetro.Programming
{
	public class RunSetDownload : DownloadTransaction
	{
		/// <summary>
		/// Stays null until onExecuted has run; each run replaces it with a new RunSet and never
		/// updates an earlier one in place.
		/// </summary>
		RunSet _response;
		InformationReplacements _informationReplacements;

		public RunSetDownload() : 
			base(Command.PC_RGST, Command.PC_RDGS, Command.PC_RGEX, new string('+', 52), DeviceClass.MaintenanceTerminal, 0x7FFF)
		{
			_informationReplacements = Construct.InformationReplacements(new int[1]{52});
		}

		/// <summary>
		/// Always returns Complete, so a single message ends the transaction; Response is set only
		/// after every field has been copied.
		/// </summary>
		internal override TransactionStatus onExecuted(Message m, EndianAware streamer)
		{
			RunSet runSet = new RunSet();
			RunSetData data = processData(m);
			
			runSet.System_Package_Version = data.System_Package_Version;
			runSet.Veldenex_System_ID = data.Veldenex_System_ID;
			runSet.Block_ID = data.Block_ID;
			runSet.Block_Runset_No = data.Block_Runset_No;
			runSet.Block_Runset_Count = data.Block_Runset_Count;
			runSet.DEU_Co_No = data.DEU_Co_No;
			runSet.System_Serial_No = data.System_Serial_No;
			runSet.Max_Grn = data.Max_Grn;
			runSet.Max_Red = data.Max_Red;
			runSet.Max_Yel = data.Max_Yel;
			runSet.Num_Bits = data.Num_Bits;
			// Divided by ten to undo the upload's scaling: a wire value of 120 becomes 12.
			runSet.Demander_Flip_Time = data.Demander_Flip_Time / 10;
			runSet.Npu_Offset_Delay = data.Npu_Offset_Delay;
			runSet.Npu_Busy_Time = data.Npu_Busy_Time;
			runSet.Npu_Busy_Delay = data.Npu_Busy_Delay;
			runSet.Npu_Valid_Time = data.Npu_Valid_Time;
			runSet.Npu_Valid_Delay = data.Npu_Valid_Delay;
			runSet.Max_Gn_Wqa = data.Max_Gn_Wqa;
			runSet.Max_Gn_Pre_Alpha = data.Max_Gn_Pre_Alpha;
			runSet.Max_Gn_Alpha = data.Max_Gn_Alpha;
			runSet.Max_Gn_Pded = data.Max_Gn_Pded;
			runSet.Max_Gn_Reserved = data.Max_Gn_Reserved;
			// The times from here on are also divided by ten, except System_Time and
			// External_Input_NPU_Ctl, which pass through as received.
			runSet.Max_Time_4363Hz_Buzzer = data.Max_Time_4363Hz_Buzzer / 10;
			runSet.Max_Time_690Hz_Buzzer = data.Max_Time_690Hz_Buzzer / 10;
			runSet.Min_Ylw_Time = data.Min_Ylw_Time / 10;
			runSet.Max_Ylw_No_Vehicle_Time = data.Max_Ylw_No_Vehicle_Time / 10;
			runSet.Npu_Internal_Time_Buffer = data.Npu_Internal_Time_Buffer / 10;
			runSet.Npu_Min_Repeat_Time = data.Npu_Min_Repeat_Time / 10;
			runSet.Min_I_O_Data_Delay_Time = data.Min_I_O_Data_Delay_Time / 10;
			runSet.System_Time = data.System_Time;
			runSet.External_Input_NPU_Ctl = data.External_Input_NPU_Ctl;
			runSet.Max_motor_delay_time = data.Max_motor_delay_time / 10;
			runSet.Ext_in_NPU_invalid_limit_time = data.Ext_in_NPU_invalid_limit_time / 10;

			_response = runSet;

			return TransactionStatus.Complete;
		}

		public RunSet Response
		{
			get
			{
				return _response;
			}
		}

		public InformationReplacements InformationReplacements
		{
			get
			{
				return _informationReplacements;
			}
		}
	}

	public class RunSetUpload : UploadTransaction
	{
		readonly private RunSet input;
		readonly private InformationReplacements _informationReplacements;

		public RunSetUpload(RunSet nrs) : base(Command.PC_WNRS, DeviceClass.MaintenanceTerminal)
		{
			input = nrs;
			_informationReplacements = Construct.InformationReplacements(new int[1]{44});
		}

		/// <summary>
		/// Byte order is left to the streamer. The layout is three 32-bit values at 0, 4 and 8,
		/// single bytes at 12–19, 16-bit values from 20 to 30, bytes at 32–36, and 16-bit values
		/// every two bytes from 40 to 62.
		/// </summary>
		internal override byte[] newExecute(EndianAware streamer)
		{
			byte[] toSend = new byte[64];
			streamer.SetInt32(toSend, 0,	input.System_Package_Version);
			streamer.SetInt32(toSend, 4,	input.Veldenex_System_ID);
			streamer.SetInt32(toSend, 8,	input.Block_ID);
			toSend[12] = input.Block_Runset_No;
			toSend[13] = input.Block_Runset_Count;
			toSend[14] = input.DEU_Co_No;
			toSend[15] = input.System_Serial_No;
			// These three are narrowed to one byte each by the casts.
			toSend[16] = (byte)input.Max_Grn;
			toSend[17] = (byte)input.Max_Red;
			toSend[18] = (byte)input.Max_Yel;
			toSend[19] = input.Num_Bits;
			// Scaled by ten before the cast to short, which mirrors the download's division: 12
			// goes out as 120.
			streamer.SetInt16(toSend, 20,	(short)(input.Demander_Flip_Time * 10));
			streamer.SetInt16(toSend, 22,	input.Npu_Offset_Delay);
			streamer.SetInt16(toSend, 24,	input.Npu_Busy_Time);
			streamer.SetInt16(toSend, 26,	input.Npu_Busy_Delay);
			streamer.SetInt16(toSend, 28,	input.Npu_Valid_Time);
			streamer.SetInt16(toSend, 30,	input.Npu_Valid_Delay);
			toSend[32] = input.Max_Gn_Wqa;
			toSend[33] = input.Max_Gn_Pre_Alpha;
			toSend[34] = input.Max_Gn_Alpha;
			toSend[35] = input.Max_Gn_Pded;
			toSend[36] = input.Max_Gn_Reserved;
			// Bytes 37–39 carry no field and are written as zero.
			toSend[37] = 0x00;
			toSend[38] = 0x00;
			toSend[39] = 0x00;
			streamer.SetInt16(toSend, 40,	(short)(input.Max_Time_4363Hz_Buzzer * 10));
			streamer.SetInt16(toSend, 42,	(short)(input.Max_Time_690Hz_Buzzer * 10));
			streamer.SetInt16(toSend, 44,	(short)(input.Min_Ylw_Time * 10));
			streamer.SetInt16(toSend, 46,	(short)(input.Max_Ylw_No_Vehicle_Time * 10));
			streamer.SetInt16(toSend, 48,	(short)(input.Npu_Internal_Time_Buffer * 10));
			streamer.SetInt16(toSend, 50,	(short)(input.Npu_Min_Repeat_Time * 10));
			streamer.SetInt16(toSend, 52,	(short)(input.Min_I_O_Data_Delay_Time * 10));
			streamer.SetInt16(toSend, 54,	input.System_Time);
			streamer.SetInt16(toSend, 56,	input.External_Input_NPU_Ctl);
			streamer.SetInt16(toSend, 58,	(short)(input.Max_motor_delay_time * 10));
			// Written as is, with no scaling.
			streamer.SetInt16(toSend, 60,	input.Sets_Yellow_Intensity);
			streamer.SetInt16(toSend, 62,	(short)(input.Ext_in_NPU_invalid_limit_time * 10));
			return toSend;
		}
	}
}
