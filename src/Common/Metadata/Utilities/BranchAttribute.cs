/*
 * Repeatable class attribute naming a SAL interface type, plus an optional settable Name per use.
 */
using System;

namespace Rendario.Common.Metadata.Utilities
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BranchAttribute : Attribute
    {
        public BranchAttribute(Type salInterface)
        {
            SalInterface = salInterface;
        }

        public Type SalInterface { get; private set; }
        public string Name { get; set; }
    }
}
