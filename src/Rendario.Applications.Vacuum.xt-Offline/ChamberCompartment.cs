/*
 * Defines the chamber as a pressure-monitored, valve-connected compartment simulator named
 * "Chamber", inheriting all its pump and vent behaviour.
 */
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Vacuum
{
    public class ChamberCompartment : VaccuumCompartmentSimulatorConnectedToValve, IChamberCompartment
    {
        public ChamberCompartment()
            : base(VacuumCompartmentType.PressureMonitored, "Chamber")
        {}
      
    }
}
