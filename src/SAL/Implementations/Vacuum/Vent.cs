/*
 * Starts a named object-model action and, once the base start has run, marks the shared chamber as
 * venting.
 */
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Common;
using Rendario.Common.Metadata.Utilities;

namespace Rendario.Applications.SAL.Vacuum
{
    [FunctionSalMapping(typeof(IVent))]
    [Leaf]
    [ClassConfigMapGroup]
    class Vent : ObjectModelAction, IVent
    {
        Chamber chamber;

        public Vent(ISessionInformation sessionInfo, string objectName, Chamber chamber)
            : base(sessionInfo, objectName)
        {
            this.chamber = chamber;
        }

        public override void Start()
        {
            base.Start();
            // Set only after base.Start() returns, so an exception there leaves the chamber state
            // unchanged.
            chamber.ChamberState = VacuumState.Venting;
        }
    }
}
