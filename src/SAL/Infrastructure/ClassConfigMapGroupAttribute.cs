/*
 * Marker attribute with no data or constructor arguments.
 */
using System;

namespace Rendario.Applications.SAL.Infrastructure
{
    public class ClassConfigMapGroupAttribute : Attribute
    {
    }
}
