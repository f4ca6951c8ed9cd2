/*
 * Declares the contract for mainframe diagnosis: Count and an indexer expose items, each with a
 * settable Enabled flag and read-only Target and Result descriptors. TriggerIO is a separate item
 * that adds its own Diagnose call.
 */
using Agilent.B1500.DataModels;
using System.Threading;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Functions.ServiceInterface
{
    public interface IMainFrameDiagnosisItem
    {
        bool Enabled
        {
            get;
            set;
        }

        IDescriptor Target
        {
            get;
        }

        IDescriptor Result
        {
            get;
        }
    }

    public interface IMainFrameDiagnosisTriggerIO : IMainFrameDiagnosisItem
    {
        void Diagnose();
    }

    public interface IMainFrameDiagnosis
    {
        IMainFrameDiagnosisTriggerIO TriggerIO
        {
            get;
        }

        int Count
        {
            get;
        }

        IMainFrameDiagnosisItem this[int index]
        {
            get;
        }

        /// <summary>
        /// ResultUpdated is an AutoResetEvent, so each signal releases a single waiting thread and
        /// then resets itself.
        /// </summary>
        AutoResetEvent ResultUpdated
        {
            get;
        }

        void ClearResults();
        void ThrowRuntimeException();
        string GetRomRevision(int index);
    }
}
