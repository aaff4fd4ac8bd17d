/*
 * Compartment pressure as an object-model float parameter of Pressure, bound to the object named
 * at construction; all reading and writing behaviour comes from the base class.
 */
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Common.Metadata.Utilities;
using Rendario.Common.Quantities;
using Rendario.Common;

namespace Rendario.Applications.SAL.Vacuum
{
    [PropertySalMapping(typeof(IVacuumCompartmentPressure), 1)]
    [ClassConfigMapGroup]
    class VacuumCompartmentPressure : ObjectModelParameterFloat<Pressure>, IVacuumCompartmentPressure
    {
        public VacuumCompartmentPressure(SessionInformation sessionInfo, string objectName)
            : base(sessionInfo, objectName)
        { }
    }
}
