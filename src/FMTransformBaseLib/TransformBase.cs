/*
 * Declares an empty COM-visible dual interface and an empty class that implements it.
 */
using System.Runtime.InteropServices;

namespace FMTransformBaseLib
{
    [ComVisibleAttribute(true)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface ITransformBase
    {
    }

    [ComVisibleAttribute(true)]
    public class TransformBase : ITransformBase
    {
    }
}
