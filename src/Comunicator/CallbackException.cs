/*
 * Defines a serializable exception for callback failures, exposing the three standard exception
 * constructors plus the protected serialization constructor, each forwarding unchanged to the
 * Exception base.
 */
using System;
using System.Runtime.Serialization;

namespace com.braretec.SoftInstaller.Comunicator
{
    [Serializable]
    public class CallbackException : Exception
    {
        public CallbackException() : base() { }
        public CallbackException(String message) : base(message) { }
        public CallbackException(String message, Exception inner) : base(message, inner) { }
        protected CallbackException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
