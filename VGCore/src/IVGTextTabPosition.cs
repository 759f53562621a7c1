/*
 * The interfaces behind TextTabPositionClass: IVGTextTabPosition declares Position, the default
 * member, and Delete, and TextTabPosition is the coclass interface.
 */
using System.Runtime.InteropServices;

namespace VGCore
{
    [ComImport]
    [Guid("12C101A4-3D51-9CAB-4669-130BF27EB0CE")]
    public interface IVGTextTabPosition
    {
        [DispId(0)]
        double Position
        {
            get;
        }
        [DispId(1610743815)]
        void Delete();
    }

    [ComImport]
    [Guid("12C102A4-3D51-9CAB-4669-130BF27EB0CE")]
    [CoClass(typeof(TextTabPositionClass))]
    public interface TextTabPosition : IVGTextTabPosition
    {
    }
}
