using System;
using Rendario.Applications.SAL;
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Plasma cleaner exposed through IPlasmaCleaner. IsAvailable always returns false in this
    /// class, so callers that check it first will not use Pump here.
    /// </summary>
    [ClassConfigMapGroup]
    public class PlasmaCleaner : IPlasmaCleaner
    {
        public event EventHandler PlasmaCleaningFailed;

        public PlasmaCleaner(SALConfiguration configuration, SessionInformation sessionInfo)
        {
        }

        /// <summary>
        /// Starts the plasma cleaning process with the specified mode.
        /// </summary>
        /// <param name="mode">The mode to use for plasma cleaning.</param>
        /// <param name="cleaningTime">The cleaning time for mode NotSyncFix (Not-Syncronized and Fix time) in seconds. 
        /// For NotSyncFix the plasma cleaner switches off automatically after the specified time has elapsed. The 
        /// plasma cleaning is finishing in state Cleaned in this case. ValidForCompleteCommandSet (mode NotSyncFix only): Complete command set is still valid until event Cleaned is received. 
        /// For the other two modes 0 has to specified.</param>
        public void Pump(PlasmaCleaningMode mode, int? cleaningTime)
        {
        }
        /// <summary>
        /// Raises PlasmaCleaningFailed with a null sender and empty arguments. Does nothing when no
        /// handler is subscribed.
        /// </summary>
        private void OnPlasmaCleaningFailed()
        {
            if (PlasmaCleaningFailed != null)
                PlasmaCleaningFailed(null, EventArgs.Empty);
        }

        #region IIsAvailable Members

        /// <summary>
        /// Always false in this class.
        /// </summary>
        public bool IsAvailable
        {
            get { return false; }
        }

        #endregion
    }
}
