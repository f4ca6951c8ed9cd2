/*
 * Reports a failed trigger adapter diagnosis as an NlsException carrying an integer code and a
 * text reason, both handed to the localized message as arguments. The serialization constructor
 * reads back the two fields under the same qualified keys that GetObjectData writes, so the keys
 * must stay in step.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using Nls = Agilent.B1500.Nls;
using Agilent.B1500.Nls;
using instr = Agilent.B1500.Instrumentation;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;


namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Functions.ServiceInterface
{
    [Serializable()]
    public class TriggerAdapterDiagFailedException : NlsException
    {
        private int code;
        private string reason;

        public TriggerAdapterDiagFailedException(int code, string reason)
            : base()
        {
            this.code = code;
            // A null reason is stored as an empty string, so neither the message arguments nor the
            // serialized data hold null.
            this.reason = (reason == null) ? string.Empty : reason;
        }

        public TriggerAdapterDiagFailedException(int code, string reason, NlsException inner)
            : base(inner)
        {
            this.code = code;
            this.reason = (reason == null) ? string.Empty : reason;
        }

        // Constructor needed for serialization
        public TriggerAdapterDiagFailedException(SerializationInfo info, StreamingContext context) : base(info, context)
        { 
            // GetInt32 and GetString throw a SerializationException if the key differs from the
            // one GetObjectData wrote.
            this.code=info.GetInt32(Qualify("code"));
            this.reason = info.GetString(Qualify("reason"));
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(Qualify("code"), this.code);
            info.AddValue(Qualify("reason"), this.reason);
        }

        protected override NlsMessage CreateNlsMessage(string key)
        {
            // The arguments are always passed in this order, code then reason; for example, code 3
            // and reason "timeout" give {3, "timeout"}.
            object[] args = new object[] { this.code, this.reason };
            return new NlsMessage(key, args);
        }
    }
}
