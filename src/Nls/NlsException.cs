using System;
using System.Runtime.Serialization;

namespace Agilent.B1500.Nls
{
    /// <summary>
    /// Base of exceptions whose message is localized text, looked up under the exception's type
    /// name.
    /// </summary>
    [Serializable()]
    public abstract class NlsException : Exception
    {
        protected NlsException()
            : base()
        {
        }

        protected NlsException(NlsException inner)
            : base(null, inner)
        {
        }

        protected NlsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override string Message
        {
            get { return CreateNlsMessage(GetType().Name).ToString(); }
        }

        /// <summary>
        /// Makes a serialization key unique to the exception's type.
        /// </summary>
        protected string Qualify(string name)
        {
            return GetType().FullName + "." + name;
        }

        protected abstract NlsMessage CreateNlsMessage(string key);
    }
}
