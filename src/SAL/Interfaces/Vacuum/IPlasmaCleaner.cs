/*
 * Plasma cleaner that pumps in a mode with an optional cleaning time and raises an event on
 * failure.
 */
using System;
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.Vacuum
{
    public interface IPlasmaCleaner : IIsAvailable
    {
        event EventHandler PlasmaCleaningFailed;
        void Pump(PlasmaCleaningMode mode, int? cleaningTime);
    }
}
