/*
 * Declares dual COM interfaces for transforms. ITransformQueue is empty, and
 * ITransformOrderedQueue is both a queue and a transform that collects TransformBase instances
 * through Add. ITransformResize takes data through PutData, returns it through GetData, and
 * exposes an int pixel format, a pad colour and crop settings.
 */
using System.Runtime.InteropServices;

namespace FMTransformBaseLib
{
    [ComVisibleAttribute(true)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface ITransformQueue
    {
    }

    [ComVisibleAttribute(true)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface ITransformOrderedQueue : ITransformQueue, ITransformBase
    {
        [DispId(10)]
        void Add([In]TransformBase pVal);
    }

    [ComVisibleAttribute(true)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface ITransformResize : ITransformBase
    {
        int PixelFormat
        {
            [DispId(120)]
            get;
            [DispId(120)]
            set;
        }

        [DispId(3)]
        void PutData([In]object pVal);

        [DispId(4)]
        object GetData();

        [DispId(131)]
        void SetPadColor([In]int newR, [In]int newG, [In]int newB);

        [DispId(153)]
        void SetCrop([In]int CropFactor, [In]int CutBottom, [In]int CutTop, [In]int CutLeft, [In]int CutRight);
    }
}
