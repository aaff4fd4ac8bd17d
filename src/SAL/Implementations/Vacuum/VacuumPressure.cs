/*
 * Pressure reading as an object-model float control item, bound either by session and object name
 * or to an existing object-model object; all other behaviour comes from the base class.
 */
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Common.Quantities;
using Rendario.Common.Metadata.Utilities;
using Rendario.Common;

namespace Rendario.Applications.SAL.Vacuum
{
    [ClassConfigMapGroupAttribute]
    [PropertySalMapping(typeof(IPressure), 1)]
    class VacuumPressure : ObjectModelControlItemFloat<Pressure>, IPressure
    {
        public VacuumPressure(SessionInformation sessionInfo, string objectName)
            : base(sessionInfo, objectName)
        {}

        public VacuumPressure(object objectModelObject, string objectName)
            : base(objectModelObject, objectName)
        { }
    }
}
