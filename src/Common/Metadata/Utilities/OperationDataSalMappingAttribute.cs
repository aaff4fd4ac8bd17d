/*
 * Attribute pairing a SAL interface type with an operation data string, both fixed at
 * construction.
 */
using System;

namespace Rendario.Common.Metadata.Utilities
{
    public class OperationDataSalMappingAttribute : Attribute
    {
        public OperationDataSalMappingAttribute(Type salInterface, string operationData)
        {
            SalInterface = salInterface;
            OperationData = operationData;
        }

        public Type SalInterface { get; private set; }
        public string OperationData { get; private set; }
    }
}
