/*
 * Wraps one span of text in the host program. Every member is an extern call that the runtime
 * dispatches to the COM object, so no logic runs in .NET. Several methods return TextRange, which
 * lets callers chain further edits on the result, while EnumRanges and FindRanges return a
 * TextRanges collection that can be enumerated. Text, style names, queries and feature names all
 * cross the boundary as BSTRs.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VGCore
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so callers reach these members
    /// through IVGTextRange or TextRange; DefaultMember names Text as the member that late-bound
    /// callers use by default.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [DefaultMember("Text")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("12C100A2-3D51-9CAB-4669-130BF27EB0CE")]
    public class TextRangeClass : IVGTextRange, TextRange
    {
        [DispId(0)]
        public virtual extern string Text
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Returns a TextRange interface pointer, so the result can be passed to Combine, InRange,
        /// IsSame or CopyAttributes like any other range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TextRange Duplicate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743886)]
        public virtual extern void Delete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743887)]
        public virtual extern void Select();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743888)]
        public virtual extern void Copy();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743889)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TextRange Paste();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743890)]
        public virtual extern void ChangeCase([In] cdrTextChangeCase Case);

        /// <summary>
        /// Unlike Range, which takes the same Start and End, this returns nothing, so a caller that
        /// needs the new span afterwards keeps using this object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743891)]
        public virtual extern void SetRange([In] int Start, [In] int End);

        /// <summary>
        /// When the caller omits them, LanguageID is sent as cdrLanguageNone and CharSet as
        /// cdrCharSetMixed; Font is optional but has no default value. The same four parameters and
        /// defaults repeat in the InsertAfter and Replace families below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743896)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TextRange InsertBefore([In] [MarshalAs(UnmanagedType.BStr)] string Text, [In] [Optional] [DefaultParameterValue(cdrTextLanguage.cdrLanguageNone)] cdrTextLanguage LanguageID, [In] [Optional] [DefaultParameterValue(cdrTextCharSet.cdrCharSetMixed)] cdrTextCharSet CharSet, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Font);

        /// <summary>
        /// The signature and marshaling are identical to InsertBefore and only the dispatch id
        /// differs, so the two calls differ only in what the host does with them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743897)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TextRange InsertBeforeWide([In] [MarshalAs(UnmanagedType.BStr)] string Text, [In] [Optional] [DefaultParameterValue(cdrTextLanguage.cdrLanguageNone)] cdrTextLanguage LanguageID, [In] [Optional] [DefaultParameterValue(cdrTextCharSet.cdrCharSetMixed)] cdrTextCharSet CharSet, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Font);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743898)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TextRange InsertAfter([In] [MarshalAs(UnmanagedType.BStr)] string Text, [In] [Optional] [DefaultParameterValue(cdrTextLanguage.cdrLanguageNone)] cdrTextLanguage LanguageID, [In] [Optional] [DefaultParameterValue(cdrTextCharSet.cdrCharSetMixed)] cdrTextCharSet CharSet, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Font);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743899)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TextRange InsertAfterWide([In] [MarshalAs(UnmanagedType.BStr)] string Text, [In] [Optional] [DefaultParameterValue(cdrTextLanguage.cdrLanguageNone)] cdrTextLanguage LanguageID, [In] [Optional] [DefaultParameterValue(cdrTextCharSet.cdrCharSetMixed)] cdrTextCharSet CharSet, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Font);

        /// <summary>
        /// Like the insert methods, this returns a TextRange interface, so a caller can keep
        /// formatting the result without locating it again.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743900)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TextRange Replace([In] [MarshalAs(UnmanagedType.BStr)] string Text, [In] [Optional] [DefaultParameterValue(cdrTextLanguage.cdrLanguageNone)] cdrTextLanguage LanguageID, [In] [Optional] [DefaultParameterValue(cdrTextCharSet.cdrCharSetMixed)] cdrTextCharSet CharSet, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Font);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743901)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TextRange ReplaceWide([In] [MarshalAs(UnmanagedType.BStr)] string Text, [In] [Optional] [DefaultParameterValue(cdrTextLanguage.cdrLanguageNone)] cdrTextLanguage LanguageID, [In] [Optional] [DefaultParameterValue(cdrTextCharSet.cdrCharSetMixed)] cdrTextCharSet CharSet, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Font);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743902)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TextRange Range([In] int Start, [In] int End);

        /// <summary>
        /// Only Type is required, and each omitted float is sent as -1. For example,
        /// SetLineSpacing(type, 120f) sends LineSpacing = 120, ParaBefore = -1 and ParaAfter = -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743903)]
        public virtual extern void SetLineSpacing([In] cdrLineSpacingType Type, [In] float LineSpacing = -1f, [In] float ParaBefore = -1f, [In] float ParaAfter = -1f);

        /// <summary>
        /// ToEnd is sent as true when omitted, so Collapse() and Collapse(true) make the same call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743906)]
        public virtual extern void Collapse([In] bool ToEnd = true);

        /// <summary>
        /// The argument goes across as a COM interface pointer, so any object that implements
        /// TextRange can be passed, not only a TextRangeClass; the same holds for InRange, IsSame
        /// and CopyAttributes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743907)]
        public virtual extern void Combine([In] [MarshalAs(UnmanagedType.Interface)] TextRange Range);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743908)]
        public virtual extern bool InRange([In] [MarshalAs(UnmanagedType.Interface)] TextRange Range);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743909)]
        public virtual extern bool IsSame([In] [MarshalAs(UnmanagedType.Interface)] TextRange Range);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743935)]
        public virtual extern void ApplyNoEffect();

        /// <summary>
        /// Symbol and Font are optional with no default. Size, BaselineShift and HorizontalPosition
        /// default to zero and HangingIndent to true; Size and BaselineShift are floats while
        /// HorizontalPosition is a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743936)]
        public virtual extern void ApplyBulletEffect([In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Symbol, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Font, [In] float Size = 0f, [In] float BaselineShift = 0f, [In] double HorizontalPosition = 0d, [In] bool HangingIndent = true);

        /// <summary>
        /// Defaults are LinesDropped = 3, DistanceFromText = 0 and HangingIndent = false, which is
        /// the opposite of ApplyBulletEffect's HangingIndent default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743937)]
        public virtual extern void ApplyDropCapEffect([In] int LinesDropped = 3, [In] double DistanceFromText = 0d, [In] bool HangingIndent = false);

        /// <summary>
        /// PropertyFilter is sent as cdrTextPropertyAll when omitted, and the result is a
        /// TextRanges collection that can be walked with foreach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743940)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TextRanges EnumRanges([In] cdrTextPropertySet PropertyFilter = cdrTextPropertySet.cdrTextPropertyAll);

        /// <summary>
        /// The result comes back as a VARIANT unpacked into object, so callers must test or cast
        /// its runtime type before they use it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743941)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Evaluate([In] [MarshalAs(UnmanagedType.BStr)] string Expression);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743942)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TextRanges FindRanges([In] [MarshalAs(UnmanagedType.BStr)] string Query);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743944)]
        public virtual extern void Straighten();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743945)]
        public virtual extern void AlignToBaseline();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743948)]
        public virtual extern void CopyAttributes([In] [MarshalAs(UnmanagedType.Interface)] TextRange SourceRange);

        /// <summary>
        /// The feature is named by a string and its state is exchanged as an int, the same type
        /// SetOpenTypeFeature takes, so a value read here can be written back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743949)]
        public virtual extern int GetOpenTypeFeature([In] [MarshalAs(UnmanagedType.BStr)] string Feature);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743950)]
        public virtual extern void SetOpenTypeFeature([In] [MarshalAs(UnmanagedType.BStr)] string Feature, [In] int State);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743953)]
        public virtual extern void ApplyStyle([In] [MarshalAs(UnmanagedType.BStr)] string StyleName);
    }
}
