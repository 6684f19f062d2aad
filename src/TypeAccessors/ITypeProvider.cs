/*
 * Declares one accessor, marked with the SpecialName attribute, that reports the Type an
 * implementer targets.
 */
using System;
using System.Runtime.CompilerServices;

namespace TypeAccessors
{
    internal interface ITypeProvider
    {
        [SpecialName]
        Type TargetType();
    }
}
