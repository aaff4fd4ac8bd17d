/*
 * Base for every service-view element, holding the name that Model's case-insensitive lookups
 * compare; the name is fixed at construction.
 */
namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    public class ServiceViewElement : IServiceViewElement
    {
        string name = string.Empty;

        public ServiceViewElement(string name)
        {
            this.name = name;
        }

        #region IServiceViewElement Members

        public string Name
        {
            get { return name; }
        }

        #endregion
    }
}
