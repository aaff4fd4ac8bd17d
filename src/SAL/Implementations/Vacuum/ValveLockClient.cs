/*
 * Named holder for the load-lock access client that valve lock actions carry; each assignment is
 * logged with the holder's name and the new client.
 */
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Common;
using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace Rendario.Applications.SAL.Vacuum
{
    [ScriptRepresentableAttribute(typeof(LoadlockAccessClient))]
    public class ValveLockClient : IValveLockClient
    {
        private LoadlockAccessClient client;

        private string name = string.Empty;

        public ValveLockClient(
            string name)
        { 
            this.name = name;
        }

        [Representation(Name = "value")] 
        public LoadlockAccessClient LockClient
        {
            // Null until first set; the constructor assigns only the name.
            get { return client; }
            set 
            { 
                client = value;

                Logger.Write(string.Format("Setting lock client '{0}' to {1}.", name, client));
            }
        }
    }
}
