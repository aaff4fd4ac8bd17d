/*
 * Attribute linking a function group to a SAL interface type given at construction.
 */
using System;

namespace Rendario.Common.Metadata.Utilities
{
    public class FunctionGroupSalMappingAttribute : Attribute
    {
        public FunctionGroupSalMappingAttribute(Type salInterface)
        {
            SalInterface = salInterface;
        }

        public Type SalInterface { get; private set; }
    }
}
