/*
 * Attribute pairing a SAL interface type with an integer version, both fixed at construction and
 * read-only afterwards.
 */
using System;

namespace Rendario.Common.Metadata.Utilities
{
    public class PropertySalMappingAttribute : Attribute
    {
        public PropertySalMappingAttribute(Type salInterface, int version)
        {
            SalInterface = salInterface;
            Version = version;
        }

        public Type SalInterface { get; private set; }
        public int Version { get; private set; }
    }
}
