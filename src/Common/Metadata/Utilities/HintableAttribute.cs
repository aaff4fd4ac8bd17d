/*
 * Marker attribute with no data; only its presence counts.
 */
using System;

namespace Rendario.Common.Metadata.Utilities
{
    public class HintableAttribute : Attribute
    {
    }
}
