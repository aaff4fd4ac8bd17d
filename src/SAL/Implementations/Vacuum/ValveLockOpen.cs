/*
 * Valve action registered with ActionWithHint under the name ValveLockOpen that carries a required
 * ValveLockClient as its operation data.
 */
using System;

using Rendario.Applications.SAL.Infrastructure;
using Rendario.Common.Metadata.Utilities;

namespace Rendario.Applications.SAL.Vacuum
{
    [ClassConfigMapGroup]
    [FunctionSalMapping(typeof(IValveLockOpen))]
    [OperationDataSalMapping(typeof(IValveLockOpen), "ValveLockClient")]
    [Leaf]
    public class ValveLockOpen : ActionWithHint, IValveLockOpen
    {
        private ValveLockClient lockClient;

        public ValveLockOpen(
            Action startNotification, ValveLockClient lockClient)
            : base(startNotification, "ValveLockOpen")
        {
            // Rejects null at construction, so ValveLockClient never returns null.
            if (lockClient == null)
                throw new ArgumentNullException("lockClient must not be null");

            this.lockClient = lockClient;
        }

        #region IValveLockOpen Members

        /// <summary>
        /// Exposes the same holder instance, so a client set on it later is visible here.
        /// </summary>
        public IValveLockClient ValveLockClient
        {
            get { return this.lockClient; }
        }

        #endregion
    }
}
