using System;

namespace Pelbetro.Data
{
/// <summary>
/// ブロックNOとファイルNOの組を表す不変クラス（構造体）。
/// </summary>
public sealed class FileID : IComparable
	{
		private readonly int _value;

		/// <summary>
		/// 指定したブロックNoとファイルNoを格納したインスタンスを作成。
		/// </summary>
		/// <param name="block">ブロックNo。</param>
		/// <param name="fileNumber">ファイルNo。</param>
		public FileID(PelbetroBlock block, int fileNumber)
		{
			// The file number sits in bits 16 to 23 and the block in bits 24 and up. For example,
			// block 2 and file 3 give 0x02030000. A file number above 255 spills into the block
			// bits.
			_value							= (fileNumber << 16) + ((int)block << 24);
		}
	
		/// <summary>
		/// ブロックNoを表す値。
		/// </summary>
		public PelbetroBlock Block
		{
			get { return (PelbetroBlock)(_value >> 24); }
		}

		/// <summary>
		/// ファイルNoを表す値。
		/// </summary>
		public int FileNo
		{
			// Only 8 bits are read, so this returns the stored file number only when it is below
			// 256.
			get { return (_value >> 16) & 0xff; }
		}
	
		int IComparable.CompareTo(object o)
		{
			if (!(o is FileID))
				throw new System.ArgumentException("Type mismatch","o");
			// The difference of the packed values orders by block first, then by file number.
			return _value - ((FileID)o)._value;
		}
	
		/// <summary>
		/// ハッシュコードを取得します。
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			return _value;
		}
	
		/// <summary>
		/// 等価判定を行います。o と同じオブジェクトで あれば、true を返します。
		/// </summary>
		/// <param name="o"></param>
		/// <returns></returns>
		public override bool Equals(object o)
		{
			return (o is FileID) && (((FileID)o)._value == _value);
		}
	
		/// <summary>
		/// ブロックNoとファイルNoを「ブロック.ファイル番号」の形式で返す。
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// An EVDOS block prints as an empty string.
			return Block != PelbetroBlock.EVDOS
				? ClassID.BlockName(Block) + "." + FileNo
				: string.Empty;
		}
	}
}
