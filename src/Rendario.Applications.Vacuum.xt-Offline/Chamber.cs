/*
 * Assembles a chamber facade from a pump, a vent and a plasma cleaner, all created in the
 * constructor; the pump and vent are given this chamber as their owner. The vacuum mode is
 * reported unavailable, and its getter hands back a fixed-value mode object. ChamberState is a
 * plain field with no change notification.
 */
namespace Rendario.Applications.SAL.Vacuum
{
    using Rendario.Applications.SAL.Infrastructure;

    public class Chamber : IChamber
    {
        private const string chamberVacuumStateObjectModelName = "Instrument.Vacuum.Compartments.Chamber";
        private const string chamberVacuumModeObjectModelName = "Instrument.Vacuum.Compartments.Chamber.Mode";
        private VacuumState chamberState = VacuumState.PumpingIsAllowedWithoutLimitation;
        private readonly IPlasmaCleaner plasmaCleaner;
        private readonly IPump pump;
        private readonly IVent vent;

        public Chamber(SALConfiguration configuration, SessionInformation sessionInfo)
        {
            this.pump = new Pump(sessionInfo, "pump", this);
            this.vent = new Vent(sessionInfo, "vent", this);
            this.plasmaCleaner = new PlasmaCleaner(configuration, sessionInfo);
        }

        #region IChamber Members

        public VacuumState ChamberState
        {
            get { return this.chamberState; }
            internal set { this.chamberState = value; }
        }

        public IPlasmaCleaner PlasmaCleaner
        {
            get
            {
                return this.plasmaCleaner;
            }
        }

        public bool IsVacuumModeAvailable
        {
            get { return false; }
        }

        /// <summary>
        /// Each read builds a new OMObjectChamberVacuumMode with no session, so callers never share
        /// one instance.
        /// </summary>
        public IVacuumMode VacuumMode
        {
            get
            {
                return new OMObjectChamberVacuumMode(null, Chamber.chamberVacuumModeObjectModelName);
            }
            set
            {

            }
        }

        public IPump Pump
        {
            get { return this.pump; }
        }

        public IVent Vent
        {
            get { return this.vent; }
        }

        #endregion
    }
}
