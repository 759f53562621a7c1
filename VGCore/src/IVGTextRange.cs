/*
 * The interfaces behind TextRangeClass: IVGTextRange declares every member that the class
 * forwards, Text first as the default member, and TextRange is the coclass interface.
 */
using System.Runtime.InteropServices;

namespace VGCore
{
    /// <summary>
    /// Imported dual COM interface: calls go through its vtable in declaration order, so every
    /// member must keep the position and signature the host's type library gives it; DispIds serve
    /// late-bound callers.
    /// </summary>
    [ComImport]
    [Guid("12C101A2-3D51-9CAB-4669-130BF27EB0CE")]
    public interface IVGTextRange
    {
        /// <summary>
        /// DispId 0 makes Text the default member; it crosses as a BSTR in both directions.
        /// </summary>
        [DispId(0)]
        string Text
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(1610743822)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TextRange Duplicate();
        [DispId(1610743886)]
        void Delete();
        [DispId(1610743887)]
        void Select();
        [DispId(1610743888)]
        void Copy();
        [DispId(1610743889)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TextRange Paste();
        /// <summary>
        /// Case takes one of the five cdrTextChangeCase values, sentence case being 0.
        /// </summary>
        [DispId(1610743890)]
        void ChangeCase([In] cdrTextChangeCase Case);
        [DispId(1610743891)]
        void SetRange([In] int Start, [In] int End);
        /// <summary>
        /// When omitted, LanguageID is sent as cdrLanguageNone (0) and CharSet as cdrCharSetMixed
        /// (-1), and Font may be left out; the Wide, After and Replace forms below take the same
        /// arguments.
        /// </summary>
        [DispId(1610743896)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TextRange InsertBefore([In] [MarshalAs(UnmanagedType.BStr)] string Text, [In] [Optional] [DefaultParameterValue(cdrTextLanguage.cdrLanguageNone)] cdrTextLanguage LanguageID, [In] [Optional] [DefaultParameterValue(cdrTextCharSet.cdrCharSetMixed)] cdrTextCharSet CharSet, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Font);
        [DispId(1610743897)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TextRange InsertBeforeWide([In] [MarshalAs(UnmanagedType.BStr)] string Text, [In] [Optional] [DefaultParameterValue(cdrTextLanguage.cdrLanguageNone)] cdrTextLanguage LanguageID, [In] [Optional] [DefaultParameterValue(cdrTextCharSet.cdrCharSetMixed)] cdrTextCharSet CharSet, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Font);
        [DispId(1610743898)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TextRange InsertAfter([In] [MarshalAs(UnmanagedType.BStr)] string Text, [In] [Optional] [DefaultParameterValue(cdrTextLanguage.cdrLanguageNone)] cdrTextLanguage LanguageID, [In] [Optional] [DefaultParameterValue(cdrTextCharSet.cdrCharSetMixed)] cdrTextCharSet CharSet, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Font);
        [DispId(1610743899)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TextRange InsertAfterWide([In] [MarshalAs(UnmanagedType.BStr)] string Text, [In] [Optional] [DefaultParameterValue(cdrTextLanguage.cdrLanguageNone)] cdrTextLanguage LanguageID, [In] [Optional] [DefaultParameterValue(cdrTextCharSet.cdrCharSetMixed)] cdrTextCharSet CharSet, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Font);
        [DispId(1610743900)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TextRange Replace([In] [MarshalAs(UnmanagedType.BStr)] string Text, [In] [Optional] [DefaultParameterValue(cdrTextLanguage.cdrLanguageNone)] cdrTextLanguage LanguageID, [In] [Optional] [DefaultParameterValue(cdrTextCharSet.cdrCharSetMixed)] cdrTextCharSet CharSet, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Font);
        [DispId(1610743901)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TextRange ReplaceWide([In] [MarshalAs(UnmanagedType.BStr)] string Text, [In] [Optional] [DefaultParameterValue(cdrTextLanguage.cdrLanguageNone)] cdrTextLanguage LanguageID, [In] [Optional] [DefaultParameterValue(cdrTextCharSet.cdrCharSetMixed)] cdrTextCharSet CharSet, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Font);
        [DispId(1610743902)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TextRange Range([In] int Start, [In] int End);
        /// <summary>
        /// Each of the three spacing values left out is sent as -1f.
        /// </summary>
        [DispId(1610743903)]
        void SetLineSpacing([In] cdrLineSpacingType Type, [In] float LineSpacing = -1f, [In] float ParaBefore = -1f, [In] float ParaAfter = -1f);
        /// <summary>
        /// ToEnd defaults to true, so Collapse() with no argument collapses toward the end.
        /// </summary>
        [DispId(1610743906)]
        void Collapse([In] bool ToEnd = true);
        /// <summary>
        /// Combine, InRange and IsSame each take another TextRange, passed as an interface pointer.
        /// </summary>
        [DispId(1610743907)]
        void Combine([In] [MarshalAs(UnmanagedType.Interface)] TextRange Range);
        [DispId(1610743908)]
        bool InRange([In] [MarshalAs(UnmanagedType.Interface)] TextRange Range);
        [DispId(1610743909)]
        bool IsSame([In] [MarshalAs(UnmanagedType.Interface)] TextRange Range);
        [DispId(1610743935)]
        void ApplyNoEffect();
        /// <summary>
        /// Symbol and Font are optional strings; Size, BaselineShift and HorizontalPosition default
        /// to 0 and HangingIndent to true, unlike the drop cap's HangingIndent default of false.
        /// </summary>
        [DispId(1610743936)]
        void ApplyBulletEffect([In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Symbol, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Font, [In] float Size = 0f, [In] float BaselineShift = 0f, [In] double HorizontalPosition = 0d, [In] bool HangingIndent = true);
        /// <summary>
        /// Defaults: three lines dropped, distance 0, no hanging indent.
        /// </summary>
        [DispId(1610743937)]
        void ApplyDropCapEffect([In] int LinesDropped = 3, [In] double DistanceFromText = 0d, [In] bool HangingIndent = false);
        /// <summary>
        /// EnumRanges and FindRanges return a TextRanges collection that foreach walks through its
        /// enumerator; the filter defaults to cdrTextPropertyAll (-1).
        /// </summary>
        [DispId(1610743940)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TextRanges EnumRanges([In] cdrTextPropertySet PropertyFilter = cdrTextPropertySet.cdrTextPropertyAll);
        /// <summary>
        /// The result comes back as a VARIANT, so its .NET type depends on what the expression
        /// yields; Program only prints it.
        /// </summary>
        [DispId(1610743941)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Evaluate([In] [MarshalAs(UnmanagedType.BStr)] string Expression);
        [DispId(1610743942)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TextRanges FindRanges([In] [MarshalAs(UnmanagedType.BStr)] string Query);
        [DispId(1610743944)]
        void Straighten();
        [DispId(1610743945)]
        void AlignToBaseline();
        [DispId(1610743948)]
        void CopyAttributes([In] [MarshalAs(UnmanagedType.Interface)] TextRange SourceRange);
        /// <summary>
        /// An OpenType feature is named by a string and its state is an int, read here and written
        /// by SetOpenTypeFeature.
        /// </summary>
        [DispId(1610743949)]
        int GetOpenTypeFeature([In] [MarshalAs(UnmanagedType.BStr)] string Feature);
        [DispId(1610743950)]
        void SetOpenTypeFeature([In] [MarshalAs(UnmanagedType.BStr)] string Feature, [In] int State);
        [DispId(1610743953)]
        void ApplyStyle([In] [MarshalAs(UnmanagedType.BStr)] string StyleName);
    }

    /// <summary>
    /// CoClass lets callers write new TextRange(), which creates TextRangeClass; TextRange adds no
    /// members.
    /// </summary>
    [ComImport]
    [Guid("12C102A2-3D51-9CAB-4669-130BF27EB0CE")]
    [CoClass(typeof(TextRangeClass))]
    public interface TextRange : IVGTextRange
    {
    }
}
