using System;

using Rendario.Applications.SAL.Infrastructure;
using Rendario.Common.Metadata.Utilities;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Valve action that passes its start notification to ActionWithHint under the action name
    /// ValveClose; all behaviour lives in the base class.
    /// </summary>
    [ClassConfigMapGroup]
    [FunctionSalMapping(typeof(IValveClose))]
    [Leaf]
    [Hintable]
    public class ValveClose : ActionWithHint, IValveClose
    {
        public ValveClose(
            Action startNotification)
            : base(startNotification, "ValveClose")
        { }
    }
}
