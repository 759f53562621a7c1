/*
 * The interfaces behind TextTabPositionsClass: IVGTextTabPositions declares the members the class
 * forwards, and TextTabPositions is the coclass interface.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace VGCore
{
    [ComImport]
    [Guid("12C101A5-3D51-9CAB-4669-130BF27EB0CE")]
    public interface IVGTextTabPositions
    {
        /// <summary>
        /// DispId -4 marks the enumerator; the custom marshaler turns the host's IEnumVARIANT into
        /// an IEnumerator for foreach.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [DispId(1610743815)]
        void Clear();
        /// <summary>
        /// Add returns the new TextTabPosition; alignment defaults to left and Leadered to false.
        /// </summary>
        [DispId(1610743816)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TextTabPosition Add([In] double Position, [In] cdrTextTabAlignment Alignment = cdrTextTabAlignment.cdrTextTabLeft, [In] bool Leadered = false);
        /// <summary>
        /// AddEvery takes the same arguments and defaults as Add but returns nothing.
        /// </summary>
        [DispId(1610743817)]
        void AddEvery([In] double Position, [In] cdrTextTabAlignment Alignment = cdrTextTabAlignment.cdrTextTabLeft, [In] bool Leadered = false);
    }

    /// <summary>
    /// CoClass lets callers write new TextTabPositions(), which creates TextTabPositionsClass.
    /// </summary>
    [ComImport]
    [Guid("12C102A5-3D51-9CAB-4669-130BF27EB0CE")]
    [CoClass(typeof(TextTabPositionsClass))]
    public interface TextTabPositions : IVGTextTabPositions
    {
    }
}
