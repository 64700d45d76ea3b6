/*
 * Builds one JaltetraClass2Item93Table for each first-dimension index of item 2.93 and returns
 * them in index order through Tables.
 */
using Pelbetro.DB;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for JaltetraClass2Item93Pool.
	/// </summary>
	public class JaltetraClass2Item93Pool
	{
		private readonly JaltetraClass2Item93Table[] _tables;

		public JaltetraClass2Item93Pool(Database db)
		{
			int n = db.Metadata.Classes[2].Items[93].Dimensions[0];

			_tables = new JaltetraClass2Item93Table[n];

			for(int i=0; i< n ; i++)
			{
				// IDs start at 1, so Tables[k] has ID k+1.
				_tables[i]=new JaltetraClass2Item93Table( i+1, db);
			}


			
		}

		public JaltetraClass2Item93Table[] Tables
		{
			get { return _tables; }
		}
	}
}
