/*
 * Declares ISlot, an interface with no members to implement.
 */
namespace Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface
{
    public interface ISlot
    {
    }
}
