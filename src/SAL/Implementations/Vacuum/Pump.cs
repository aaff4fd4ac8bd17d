/*
 * Starts a named object-model action and, once the base start has run, marks the shared chamber as
 * evacuating.
 */
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Common;
using Rendario.Common.Metadata.Utilities;

namespace Rendario.Applications.SAL.Vacuum
{
    [FunctionSalMapping(typeof(IPump))]
    [Leaf]
    [ClassConfigMapGroup]
    class Pump : ObjectModelAction, IPump
    {
        Chamber chamber;
        public Pump(ISessionInformation sessionInfo, string objectName, Chamber chamber)
            : base(sessionInfo, objectName)
        {
            this.chamber = chamber;
        }

        public override void Start()
        {
            base.Start();
            // Set only after base.Start() returns, so an exception there leaves the chamber state
            // unchanged.
            chamber.ChamberState = VacuumState.Evacuating;
        }
    }
}
