/*
 * Declares IDescriptor, an interface with no members to implement.
 */
namespace Agilent.B1500.DataModels
{
    public interface IDescriptor
    {
    }
}
