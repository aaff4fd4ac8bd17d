/*
 * Session over one instrument, passed in at construction and never replaced; object model items
 * read values and run commands on it.
 */
using Rendario.ObjectModel;

namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// A session on the instrument.
    /// </summary>
    public class SessionInformation : ISessionInformation
    {
        readonly Instrument instrument;

        public SessionInformation(Instrument instrument)
        {
            this.instrument = instrument;
        }

        public Instrument Instrument
        {
            get { return instrument; }
        }
    }
}
