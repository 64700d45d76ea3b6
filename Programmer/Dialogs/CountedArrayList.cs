using System;
using System.Collections;

//
// Programmer.Dialogs.CountedArrayList
// ===================================
//
// An extended version of ArrayList that can count occurrences of an object
//

namespace Programmer.Dialogs
{
	internal class CountedArrayList : ArrayList
	{
		public int ObjectCount(object o)
		{
			int count = 0;
			// Matches by each element's Equals. A null element in the list throws.
			foreach ( object co in this )
				if ( co.Equals( o ) )
					++count;
			return count;
		}
	}
}
