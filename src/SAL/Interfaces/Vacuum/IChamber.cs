/*
 * Chamber operations: vacuum state, plasma cleaner, vacuum mode, and pump and vent actions.
 */
namespace Rendario.Applications.SAL.Vacuum
{
    public interface IChamber
    {
        VacuumState ChamberState { get; }
        IPlasmaCleaner PlasmaCleaner { get; }
        bool IsVacuumModeAvailable { get; }
        IVacuumMode VacuumMode { get; set; }
        IPump Pump { get; }
        IVent Vent { get; }
    }
}
