/*
 * Electron column source pressure as an object-model float parameter bound by session and object
 * name; its behaviour comes entirely from the base class.
 */
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Common.Quantities;
using Rendario.Common.Metadata.Utilities;
using Rendario.Common;

namespace Rendario.Applications.SAL.Vacuum
{
    [ClassConfigMapGroupAttribute]
    [PropertySalMapping(typeof(IElectronColumnSourcePressure), 1)]
    class VacuumPressureParameter : ObjectModelParameterFloat<Pressure>, IElectronColumnSourcePressure
    {
        public VacuumPressureParameter(SessionInformation sessionInfo, string objectName)
            : base(sessionInfo, objectName)
        { }
    }
}
