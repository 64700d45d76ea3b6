/*
 * Exceptions for the element store. Each builds its message from its arguments and passes it, with
 * an inner exception or null, to its base class.
 */
namespace Pelbetro.Data
{
	using System;

	public class SourceClosedException : ElementStoreException
	{
		public SourceClosedException(Exception inner) : base("Data source closed", inner) {}
	}

	public class IncompatibleVersionException : ElementStoreException
	{
		public IncompatibleVersionException(DbVersion source, DbVersion target) :
			base("Expected version " + target + " but got " + source, null) {}
	}

	public class InvalidKeyException : ElementStoreException
	{
		/// <summary>
		/// max is the key built from the item's dimension counts, so the message shows the bound
		/// that the index went past.
		/// </summary>
		public InvalidKeyException(Key actual, Key max) : 
			base("Element not found: " + actual + ". Max is " + max, null) {}
		public InvalidKeyException(Key actual, string message) : 
			base(message + " Not found: " + actual, null) {}
	}

	public class InvalidValueLengthException : InvalidValueException
	{
		public InvalidValueLengthException(int expected, int actual, int clazz, int item, Exception inner) : 
			base("Expected " + expected + " bytes for item " + clazz + "." + 
			item + ", but got " + actual, inner) {}
	}
}
