namespace Rendario.Applications.SAL.Infrastructure
{
    public class ObjectModelControlItemFloat<T> : ObjectModelParameterFloat<T>
    {
        /// <summary>
        /// The other constructor casts its argument to ObjectModelObject, so passing any other type
        /// throws InvalidCastException.
        /// </summary>
        public ObjectModelControlItemFloat(ISessionInformation sessionInfo, string objectName)
            : base(sessionInfo, objectName)
        { }

        /// <summary>
        /// Reads the value named objectName through the session of the given object-model object.
        /// </summary>
        public ObjectModelControlItemFloat(object objectModelObject, string objectName)
            : base(((ObjectModelObject)objectModelObject).SessionInfo, objectName)
        { }
    }
}
