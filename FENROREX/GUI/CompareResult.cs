/*
 * Named constants for the sign of a two-value comparison result.
 */
namespace FENROREX.GUI {
	struct CompareResult {
		
		public const int FirstIsSmallerThanSecond = - 1;
		public const int FirstIsEqualToSecond = 0;
		public const int FirstIsBiggerThanSecond = 1;
		
	}

}
