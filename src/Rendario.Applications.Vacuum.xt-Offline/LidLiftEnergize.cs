/*
 * Action item for energizing the lid lift; it runs the delegate passed in.
 */
using System;

namespace Rendario.Applications.SAL.Vacuum
{
    public class LidLiftEnergize : ActionItem, ILidLiftEnergize
    {
        public LidLiftEnergize(Action start) : base(start) { }
    }
}
