/*
 * Compartment list plus lookup of a compartment by its interface type.
 */
using System.Collections.Generic;

namespace Rendario.Applications.SAL.Vacuum
{
    public interface IVacuumCompartments
    {
        IList<IVacuumCompartment> Compartments { get; }
        T GetCompartment<T>() where T : IVacuumCompartment;
    }
}
