/*
 * Holds one serialization error: the exception, the object and member involved, and a Handled
 * flag. Error, OriginalObject and Member are fixed when the context is built. Only Handled can be
 * changed after construction.
 */
using System;

namespace Newtonsoft.Json.Serialization
{
    public class ErrorContext
    {
        private Exception _error;
        private object _originalObject;
        private object _member;
        private bool _handled;

        public Exception Error
        {
            get
            {
                return _error;
            }
            private set
            {
                _error = value;
            }
        }

        public object OriginalObject
        {
            get
            {
                return _originalObject;
            }
            private set
            {
                _originalObject = value;
            }
        }

        public object Member
        {
            get
            {
                return _member;
            }
            private set
            {
                _member = value;
            }
        }

        /// <summary>
        /// Starts false and has the only public setter, so whoever receives this context can flip
        /// it.
        /// </summary>
        public bool Handled
        {
            get
            {
                return _handled;
            }
            set
            {
                _handled = value;
            }
        }

        /// <summary>
        /// Internal, so only code in the same assembly can create a context; the argument order is
        /// object, member, then error.
        /// </summary>
        internal ErrorContext(object originalObject, object member, Exception error)
        {
            Error = error;
            OriginalObject = originalObject;
            Member = member;
        }
    }
}
