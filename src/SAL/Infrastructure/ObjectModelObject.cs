/*
 * Base for object model items: keeps a session and an object name, both fixed at construction.
 */
namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// An item of the instrument's object model; available only with a session.
    /// </summary>
    public class ObjectModelObject : IIsAvailable
    {
        readonly ISessionInformation sessionInfo;
        readonly string objectName;

        public ObjectModelObject(ISessionInformation sessionInfo, string objectName)
        {
            this.sessionInfo = sessionInfo;
            this.objectName = objectName;
        }

        public ISessionInformation SessionInfo
        {
            get { return sessionInfo; }
        }

        public string ObjectName
        {
            get { return objectName; }
        }

        #region IIsAvailable Members

        /// <summary>
        /// A null session means unavailable, and ObjectModelAction uses this as IsStartable; the
        /// name is not checked.
        /// </summary>
        public bool IsAvailable
        {
            get { return sessionInfo != null; }
        }

        #endregion
    }
}
