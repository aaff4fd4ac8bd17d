/*
 * Attribute with only a settable Name, given as a named argument.
 */
using System;

namespace Rendario.Common
{
    public class RepresentationAttribute : Attribute
    {
        public string Name { get; set; }
    }
}
