/*
 * Bounded counter: Increment adds one until the count reaches the maximum, and Reset goes back to
 * zero.
 */
namespace Pelbetro.Programming.Packets
{
	public class Counter
	{
		public Counter(int max)
		{
			_count = 0;
			_max = max;
		}

		public bool Increment()
		{
			// With a max of 0 or less, Increment never counts and always returns false.
			if(_count < _max)
			{
				++_count;
				return true;
			}
			return false;
		}

		public void Reset()
		{
			_count = 0;
		}
 
		public int Count{ get{ return _count; }}
 
		private int _count;
		private readonly int _max;
	}
}
