/*
 * Holds a set of text ranges, such as the ones EnumRanges and FindRanges return. A foreach loop
 * walks it through the COM enumerator, and Reverse yields another TextRanges collection.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VGCore
{
    /// <summary>
    /// ClassInterfaceType.None means members are reached only through IVGTextRanges or TextRanges.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("12C100A3-3D51-9CAB-4669-130BF27EB0CE")]
    public class TextRangesClass : IVGTextRanges, TextRanges, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// The result is a TextRanges interface, so it can itself be enumerated or reversed again.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TextRanges Reverse();
    }
}
