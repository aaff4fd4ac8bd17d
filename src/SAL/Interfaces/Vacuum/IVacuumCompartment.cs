/*
 * A compartment's name, type, state, pressure, and pump and vent actions.
 */
namespace Rendario.Applications.SAL.Vacuum
{
    public interface IVacuumCompartment
    {
        string Name { get; }
        VacuumCompartmentType Type { get; }
        IVacuumCompartmentState State { get; }
        IVacuumCompartmentPressure Pressure { get; }
        IPump Pump { get; }
        IVent Vent { get; }
    }
}
