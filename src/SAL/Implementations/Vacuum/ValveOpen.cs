using System;

using Rendario.Applications.SAL.Infrastructure;
using Rendario.Common.Metadata.Utilities;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Valve action that passes its start notification to ActionWithHint under the action name
    /// ValveOpen; all behaviour lives in the base class.
    /// </summary>
    [ClassConfigMapGroup]
    [FunctionSalMapping(typeof(IValveOpen))]
    [Leaf]
    [Hintable]
    public class ValveOpen : ActionWithHint, IValveOpen
    {
        public ValveOpen(
            Action startNotification)
            : base(startNotification, "ValveOpen")
        { }
    }
}
