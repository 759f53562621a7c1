/*
 * Manages a paragraph's collection of tab stops. Callers walk it with foreach, empty it with
 * Clear, and add stops with Add or AddEvery. Add returns a TextTabPosition wrapper whose Delete
 * member acts on that one stop, while AddEvery returns nothing.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VGCore
{
    [ComImport]
    [Guid("12C100A5-3D51-9CAB-4669-130BF27EB0CE")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class TextTabPositionsClass : IVGTextTabPositions, TextTabPositions, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM new-enumerator slot, and the custom marshaler presents the
        /// stops as an IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        public virtual extern void Clear();

        /// <summary>
        /// Position is a double. Alignment defaults to cdrTextTabLeft and Leadered to false, so
        /// Add(pos) sends a left-aligned tab with no leader.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TextTabPosition Add([In] double Position, [In] cdrTextTabAlignment Alignment = cdrTextTabAlignment.cdrTextTabLeft, [In] bool Leadered = false);

        /// <summary>
        /// Takes the same parameters and defaults as Add but returns void, so no TextTabPosition is
        /// handed back for later Delete calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        public virtual extern void AddEvery([In] double Position, [In] cdrTextTabAlignment Alignment = cdrTextTabAlignment.cdrTextTabLeft, [In] bool Leadered = false);
    }
}
