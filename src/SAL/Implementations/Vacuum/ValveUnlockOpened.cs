/*
 * Valve action registered with ActionWithHint under the name ValveUnlockOpened that carries a
 * required ValveLockClient as its operation data.
 */
using System;

using Rendario.Applications.SAL.Infrastructure;
using Rendario.Common.Metadata.Utilities;

namespace Rendario.Applications.SAL.Vacuum
{
    [ClassConfigMapGroup]
    [FunctionSalMapping(typeof(IValveUnlockOpened))]
    [OperationDataSalMapping(typeof(IValveLockOpen), "ValveLockClient")]
    [Leaf]
    public class ValveUnlockOpened : ActionWithHint, IValveUnlockOpened
    {
        private ValveLockClient lockClient;

        public ValveUnlockOpened(
            Action startNotification, ValveLockClient lockClient)
            : base(startNotification, "ValveUnlockOpened")
        {
            // Rejects null at construction, so ValveLockClient never returns null.
            if (lockClient == null)
                throw new ArgumentNullException("lockClient must not be null");

            this.lockClient = lockClient;
        }

        #region IValveLockOpen Members

        /// <summary>
        /// Exposes the same holder instance, so a client set on it later is visible through this
        /// property.
        /// </summary>
        public IValveLockClient ValveLockClient
        {
            get { return this.lockClient; }
        }

        #endregion
    }
}
