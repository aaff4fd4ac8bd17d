/*
 * Read-only view of the configuration, through which only the loader type can be read.
 */
namespace Rendario.Applications.SAL
{
    public interface ISALConfiguration
    {
        SpecimenExchangeMechanism LoaderType { get; }
    }
}
