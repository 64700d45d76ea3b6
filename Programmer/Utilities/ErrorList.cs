/*
 * Keeps ApplicationException objects in the order they are added: strings are wrapped in new
 * exceptions and arrays are added one element at a time. Errors copies them into a new array on
 * each call, so changing that array leaves the list unchanged.
 */
using System;
using System.Collections;

namespace Programmer.Utilities
{
	public class ErrorList
	{
		private readonly ArrayList _errorList = new ArrayList ();

		public ErrorList() {}
		
		/// <summary>
		/// The index is passed straight to the ArrayList, so an index outside 0 to Count - 1 throws
		/// there.
		/// </summary>
		public ApplicationException this[int index] {get { return (ApplicationException) _errorList[index];}}

		public void Add (ApplicationException [] errors)
		{
			foreach (ApplicationException error in errors)
				Add (error);
		}

		public void Add (string s)
		{
			Add (new ApplicationException(s));
		}

		public void Add (ApplicationException e)
		{
			_errorList.Add (e);
		}

		public void Clear ()
		{
			_errorList.Clear();
		}

		public ApplicationException [] Errors
		{
			get{
				ApplicationException [] errors = new ApplicationException[_errorList.Count];
				_errorList.CopyTo (errors);
				return errors;
			}
		}

		public int Count {get {return _errorList.Count;}}
	}
}
