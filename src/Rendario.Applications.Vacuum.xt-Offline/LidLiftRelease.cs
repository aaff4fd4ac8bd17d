/*
 * Action item for releasing the lid lift; it runs the delegate passed in.
 */
using System;

namespace Rendario.Applications.SAL.Vacuum
{    
    public class LidLiftRelease : ActionItem, ILidLiftRelease
    {
        public LidLiftRelease(Action start) : base(start) { }
    }
}
