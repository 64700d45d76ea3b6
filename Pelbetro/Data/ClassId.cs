using System;

namespace Pelbetro.Data
{
/// <summary>
/// ブロックNO、ファイルNO、分類NOの組を表す不変クラス（構造体）。
/// </summary>
public sealed class ClassID : IComparable
	{
		private readonly PelbetroBlock _block;
		private readonly int _fileNo;
		private readonly int _classNo;

		/// <summary>
		/// 指定したブロックNO, ファイルNO, 分類NOを格納したクラスを作成。
		/// </summary>
		/// <param name="block">ブロックNO</param>
		/// <param name="fileNumber">ファイルNO</param>
		/// <param name="classNo">分類NO</param>
		public ClassID(PelbetroBlock block, int fileNumber, int classNo)
		{
			_block							= block;
			_fileNo							= fileNumber;
			_classNo						= classNo;
		}

		/// <summary>
		/// E-VDOS用の分類NOを格納したクラスを作成。
		/// </summary>
		/// <param name="evdosClassNumber">分類NO</param>
		public ClassID(int evdosClassNumber) : this(PelbetroBlock.EVDOS, 0, evdosClassNumber) {}

		/// <summary>
		/// Classes known by a fixed pattern; the value packs block, file and class as computeID does.
		/// </summary>
		public enum Patterns
		{
			IP_2_GLOBAL = 0x02010002
		}

		public ClassID(Patterns pattern)
			: this((PelbetroBlock)computeBlockNoFromID((int)pattern), computeFileNoFromID((int)pattern), computeClassNoFromID((int)pattern)) {}

		/// <summary>
		/// The fourth argument carries nothing; the class is block, file and class number.
		/// </summary>
		public ClassID(PelbetroBlock block, int fileNumber, int classNo, char unused) : this(block, fileNumber, classNo) {}

		private static readonly string[] BlockNames = { "EVDOS", "CB", "IP", "Register", "VM", "OPT", "TDM", "ECSInfo" };

		/// <summary>
		/// The first name of a block; the enum holds several names for each of these values.
		/// </summary>
		internal static string BlockName(PelbetroBlock block)
		{
			return (int)block < BlockNames.Length ? BlockNames[(int)block] : block.ToString();
		}
	
		private int computeID()
		{
			// The class number takes the low 16 bits, the file number starts at bit 16 and the
			// block at bit 24. For example, CB-independent values block 1, file 1, class 1 give
			// 0x01010001. Large values can overlap, which only causes hash collisions because
			// Equals compares the fields.
			return _classNo + (_fileNo << 16) + ((int)_block << 24);
		}

		private static int computeClassNoFromID(int id)
		{
			int n							= id & 0xffff;
			return n;
		}
		private static int computeFileNoFromID(int id)
		{
			int n							= id & 0xff0000;
			return n >> 16;
		}
		private static int computeBlockNoFromID(int id)
		{
			int n							= id & 0xf000000;
			return n >> 24;
		}
	
		/// <summary>
		/// クラスのブロックNO。
		/// </summary>
		public PelbetroBlock Block
		{
			get { return _block; }
		}

		/// <summary>
		/// クラスのファイルNO。
		/// </summary>
		public int FileNo
		{
			get { return _fileNo; }
		}

		/// <summary>
		/// クラスNO。
		/// </summary>
		public int ClassNo
		{
			get { return _classNo; }
		}
	
		public int CompareTo(object o)
		{
			if (!(o is ClassID)) throw new System.ArgumentException("Type mismatch","o");
			ClassID id						= (ClassID)o;
			// Compares block, then file number, then class number. Subtraction is fine while the
			// values stay small.
			if (_block != id._block) return (int)_block - (int)id._block;
			if (_fileNo != id._fileNo) return _fileNo - id._fileNo;
			if (_classNo != id._classNo) return _classNo - id._classNo;
			return 0;
		}
	
		/// <summary>
		/// ハッシュコードを取得します。
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			return computeID();
		}
	
		/// <summary>
		/// 等価判定を行います。o と同じオブジェクトで あれば、true を返します。
		/// </summary>
		/// <param name="o"></param>
		/// <returns></returns>
		public override bool Equals(object o)
		{
			return (o is ClassID) && ((ClassID)o)._block == _block && ((ClassID)o)._fileNo == _fileNo && ((ClassID)o)._classNo == _classNo;
		}
	
		/// <summary>
		/// 「ブロック.ファイル番号.分類NO」の形式で返す。
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// The class number is padded to two digits, so 5 prints as "05" and a non-EVDOS class
			// prints as "block.file.05".
			string s						= string.Format("{0:d2}", ClassNo);
			if (_block == PelbetroBlock.EVDOS)
				return s;
			else
				return BlockName(_block) + "." + FileNo.ToString() + "." + s;
		}
	}
}
