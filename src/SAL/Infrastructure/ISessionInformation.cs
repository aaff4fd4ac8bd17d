/*
 * Gives access to the instrument a session works on.
 */
using Rendario.ObjectModel;

namespace Rendario.Applications.SAL.Infrastructure
{
    public interface ISessionInformation
    {
        Instrument Instrument { get; }
    }
}
