/*
 * The interfaces behind TextFramesClass: IVGTextFrames declares what the class forwards, and
 * TextFrames is the coclass interface that the class and its callers name.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace VGCore
{
    [ComImport]
    [Guid("12C1019F-3D51-9CAB-4669-130BF27EB0CE")]
    public interface IVGTextFrames
    {
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TextRange get_Range([In] int Index, [In] int Count = 1);
    }

    [ComImport]
    [Guid("12C1029F-3D51-9CAB-4669-130BF27EB0CE")]
    [CoClass(typeof(TextFramesClass))]
    public interface TextFrames : IVGTextFrames
    {
    }
}
