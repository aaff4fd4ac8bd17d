/*
 * Action item marked as a vent; it runs whatever delegate the compartment supplies.
 */
namespace Rendario.Applications.SAL.Vacuum
{
    using System;

    public class VentAction : ActionItem, IVent
    {
        public VentAction(Action start) : base(start) { }
    }
}
