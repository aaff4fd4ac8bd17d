/*
 * Mutable configuration whose loader type defaults to None, the enum's zero value.
 */
namespace Rendario.Applications.SAL
{
    public class SALConfiguration : ISALConfiguration
    {
        public SpecimenExchangeMechanism LoaderType { get; set; }
    }
}
