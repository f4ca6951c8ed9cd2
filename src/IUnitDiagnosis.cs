/*
 * Declares the contract for per-unit diagnosis: Count and an indexer expose items that pair
 * Enabled, Target and Result with the unit's Slot, Model, Revision and Notes, plus a
 * TargetUnavailable flag. The diagnosis as a whole exposes Diagnose, which returns a bool, along
 * with Abort and a Diagnosing flag.
 */
using Agilent.B1500.DataModels;
using System.Threading;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Functions.ServiceInterface
{
    public interface IUnitDiagnosisItem
    {
        bool Enabled
        {
            get;
            set;
        }

        /// <summary>
        /// Read-only beside the settable Enabled, so callers can read it but cannot change it
        /// through this interface.
        /// </summary>
        bool TargetUnavailable
        {
            get;
        }

        IDescriptor Target
        {
            get;
        }

        IDescriptor Result
        {
            get;
        }

        ISlot Slot
        {
            get;
        }

        string Model
        {
            get;
        }

        string Revision
        {
            get;
        }

        string Notes
        {
            get;
        }
    }

    public interface IUnitDiagnosis
    {
        int Count
        {
            get;
        }

        IUnitDiagnosisItem this[int index]
        {
            get;
        }

        bool Diagnosing
        {
            get;
        }

        /// <summary>
        /// StateChanged and ResultUpdated are separate AutoResetEvents, so a signal on one never
        /// releases a thread waiting on the other, and each signal releases only one waiter.
        /// </summary>
        AutoResetEvent StateChanged
        {
            get;
        }

        AutoResetEvent ResultUpdated
        {
            get;
        }

        bool Diagnose();

        void Abort();
        void ThrowRuntimeException();
    }
}
