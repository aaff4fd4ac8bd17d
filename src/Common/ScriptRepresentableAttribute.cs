/*
 * Attribute naming the represented type, fixed at construction and read-only afterwards.
 */
using System;

namespace Rendario.Common
{
    public class ScriptRepresentableAttribute : Attribute
    {
        public ScriptRepresentableAttribute(Type representedType)
        {
            RepresentedType = representedType;
        }

        public Type RepresentedType { get; private set; }
    }
}
