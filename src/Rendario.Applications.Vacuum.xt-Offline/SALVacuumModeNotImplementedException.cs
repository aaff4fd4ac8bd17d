/*
 * Internal serializable subclass of SALVacuumException that adds no members and only forwards the
 * message, inner-exception and serialization constructors to its base.
 */
using System;

namespace Rendario.Applications.SAL.Vacuum
{
    [Serializable()]
    class SALVacuumModeNotImplementedException : SALVacuumException
    {

        public SALVacuumModeNotImplementedException() { }


        public SALVacuumModeNotImplementedException(string description) : base(description) { }

        public SALVacuumModeNotImplementedException(string description, System.Exception innerException) : base(description, innerException) { }

        /// <summary>
        /// Lets deserialization rebuild the instance from SerializationInfo.
        /// </summary>
        public SALVacuumModeNotImplementedException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

    }
}
