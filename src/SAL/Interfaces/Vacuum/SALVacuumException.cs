/*
 * Vacuum-specific exception with the usual constructor set.
 */
using System;
using System.Runtime.Serialization;

namespace Rendario.Applications.SAL.Vacuum
{
    [Serializable()]
    public class SALVacuumException : Exception
    {
        public SALVacuumException() { }

        public SALVacuumException(string description) : base(description) { }

        public SALVacuumException(string description, Exception innerException) : base(description, innerException) { }

        /// <summary>
        /// Needed for deserialization, since the class is marked Serializable.
        /// </summary>
        protected SALVacuumException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
