/*
 * The interfaces behind TextLinesClass: IVGTextLines declares its enumerator, and TextLines is
 * the coclass interface.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace VGCore
{
    [ComImport]
    [Guid("12C101A0-3D51-9CAB-4669-130BF27EB0CE")]
    public interface IVGTextLines
    {
        /// <summary>
        /// DispId -4 is the standard enumerator id; the custom marshaler wraps the host's
        /// IEnumVARIANT as an IEnumerator, so foreach works over a TextLines.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// The CoClass attribute lets callers write new TextLines(), which creates TextLinesClass.
    /// </summary>
    [ComImport]
    [Guid("12C102A0-3D51-9CAB-4669-130BF27EB0CE")]
    [CoClass(typeof(TextLinesClass))]
    public interface TextLines : IVGTextLines
    {
    }
}
