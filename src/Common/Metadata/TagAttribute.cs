/*
 * Attribute carrying one string tag, set once through its constructor.
 */
using System;

namespace Rendario.Common.Metadata
{
    public class TagAttribute : Attribute
    {
        public TagAttribute(string tag)
        {
            Tag = tag;
        }

        public string Tag { get; private set; }
    }
}
