/*
 * Abstract exception hierarchy on ApplicationException, so callers can catch every element store
 * failure, including invalid values, through one base type.
 */
using System;

namespace Pelbetro.Data
{
    #region ElementStoreException

    public abstract class ElementStoreException : ApplicationException
    {
        /// <summary>
        /// Protected, so only subclasses construct it; message and inner exception pass straight to
        /// ApplicationException.
        /// </summary>
        protected ElementStoreException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }

    public abstract class InvalidValueException : ElementStoreException
    {
        protected InvalidValueException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }

    #endregion
}
