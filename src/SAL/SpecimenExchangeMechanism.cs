/*
 * How specimens are exchanged; None is the default value 0.
 */
namespace Rendario.Applications.SAL
{
    public enum SpecimenExchangeMechanism
    {
        None,
        VaccuumCluster,
        VacuumSuitcase
    }
}
