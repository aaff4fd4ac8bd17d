/*
 * Attribute linking a function to a SAL interface type given at construction.
 */
using System;

namespace Rendario.Common.Metadata.Utilities
{
    public class FunctionSalMappingAttribute : Attribute
    {
        public FunctionSalMappingAttribute(Type salInterface)
        {
            SalInterface = salInterface;
        }

        public Type SalInterface { get; private set; }
    }
}
