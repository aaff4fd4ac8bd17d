/*
 * Service view: an ordered list of scheme elements.
 */
using System.Collections.Generic;

namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    public interface IServiceView
    {
        IList<IServiceViewElement> Scheme { get; }
    }
}
