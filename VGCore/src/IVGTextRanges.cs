/*
 * The interfaces behind TextRangesClass: IVGTextRanges declares the enumerator and Reverse, and
 * TextRanges is the coclass interface that EnumRanges and FindRanges return.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace VGCore
{
    [ComImport]
    [Guid("12C101A3-3D51-9CAB-4669-130BF27EB0CE")]
    public interface IVGTextRanges
    {
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [DispId(1610743813)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TextRanges Reverse();
    }

    [ComImport]
    [Guid("12C102A3-3D51-9CAB-4669-130BF27EB0CE")]
    [CoClass(typeof(TextRangesClass))]
    public interface TextRanges : IVGTextRanges
    {
    }
}
