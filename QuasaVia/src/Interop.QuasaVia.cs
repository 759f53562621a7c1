/*
 * Binds four COM classes of a drawing object model to .NET: one text frame and the collections of
 * frames, lines and paragraphs. Every member is an extern call with no managed body, and the
 * runtime forwards each call to the COM object behind the instance. Arguments and results are
 * converted according to the MarshalAs attributes. The frame class hands out VGCore text ranges,
 * shapes, fill and outline objects, and the collections hand out frames or text ranges. Each
 * collection also exposes a COM enumerator that is converted into an IEnumerator, so foreach works
 * over it.
 */
namespace QuasaVia
{
    /// <summary>
    /// ComImport with this Guid makes new TextFrameClass() activate the COM class with that CLSID
    /// instead of building a managed object. ClassInterfaceType.None means no class interface is
    /// generated, so late-bound and interface callers reach members through IVGTextFrame or
    /// TextFrame. FCanCreate marks the class as creatable.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("2FBA009E-B5E2-C3B0-412E-C843C16BAFDB")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class TextFrameClass : global::VGCore.IVGTextFrame, TextFrame
    {
        /// <summary>
        /// DispId 0 is the COM default member, so a late-bound caller that uses the frame object
        /// without naming a member gets this TextRange.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public virtual extern global::VGCore.TextRange Range
        {
            // Together, InternalCall and extern mean the runtime supplies the body. MarshalAs
            // Interface wraps the returned COM pointer in a runtime callable wrapper typed as
            // VGCore.TextRange, and every getter below that returns a VGCore object uses the same
            // pattern.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Previous and Next return neighbouring frames as VGCore.TextFrame, not as TextFrameClass,
        /// so code that walks them works through the interface. A loop over the chain can stop on
        /// IsFirst or IsLast instead of depending on what these getters return at an end.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        public virtual extern global::VGCore.TextFrame Previous
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        public virtual extern global::VGCore.TextFrame Next
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Index has only a getter, so a frame's position can't be changed through this class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        public virtual extern int Index
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A bool with no MarshalAs uses the COM interop default, VARIANT_BOOL, and the runtime
        /// converts it for Empty, IsFirst and IsLast alike.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        public virtual extern bool Empty
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        public virtual extern bool IsFirst
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        public virtual extern bool IsLast
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Only three properties of this class have setters: VerticalAlignment, Fill and Outline.
        /// The value is a VGCore.cdrVerticalAlignment enum passed through as its underlying
        /// integer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        public virtual extern global::VGCore.cdrVerticalAlignment VerticalAlignment
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The In attribute marks the setter's value as passed in only, so nothing is copied
            // back after the call.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Multicolumn and ColumnCount only read the column layout; the only member here that
        /// changes it is SetColumns.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        public virtual extern bool Multicolumn
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// ColumnCount is the natural upper bound to compare against when looping over
        /// get_ColumnWidth and get_ColumnGutter, but the valid index range itself is decided on the
        /// COM side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        public virtual extern int ColumnCount
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// C# can't declare a property that takes an argument except as an indexer, so this COM
        /// property with a column index appears as a get_ method marked SpecialName. Callers write
        /// frame.get_ColumnWidth(i). It has no setter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        public virtual extern double get_ColumnWidth([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Declared the same way as get_ColumnWidth and taking the same kind of column index. A bad
        /// index surfaces as an exception translated from the failing HRESULT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        public virtual extern double get_ColumnGutter([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// ref object[] is marshaled as a SAFEARRAY of VARIANTs passed by reference, so every
        /// element may be any boxed value. Because of the ref, callers must pass an array variable,
        /// as in var wg = new object[] { 100.0, 10.0 }; frame.SetColumns(2, false, ref wg), and not
        /// an expression.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        public virtual extern void SetColumns([global::System.Runtime.InteropServices.InAttribute()] int NumColumns, [global::System.Runtime.InteropServices.InAttribute()] bool EqualColumns, [global::System.Runtime.InteropServices.InAttribute()] ref object[] WidthsAndGutters);
        
        /// <summary>
        /// The shape crosses as a COM interface pointer, so it must be a VGCore.Shape that comes
        /// from the same object model and not a managed implementation.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        public virtual extern void LinkTo([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::VGCore.Shape Shape);
        
        /// <summary>
        /// Takes no arguments and returns nothing. As with every method here without PreserveSig, a
        /// failing HRESULT from the COM side is thrown as an exception rather than returned.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        public virtual extern void UnLink();
        
        /// <summary>
        /// Container and Path have matching flags, IsInsideContainer and IsFittedToPath. Checking
        /// the flag first avoids relying on what the Shape getter yields when the frame has no
        /// container or path.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        public virtual extern global::VGCore.Shape Container
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        public virtual extern bool IsInsideContainer
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A plain bool getter. Reading it before Path separates the fitted-to-path case from
        /// ordinary frames.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        public virtual extern bool IsFittedToPath
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743827)]
        public virtual extern global::VGCore.Shape Path
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Like every other Shape getter here, this returns a new wrapper around the COM pointer
        /// each time, and the wrapper holds a COM reference until it is released or collected.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743828)]
        public virtual extern global::VGCore.Shape FrameShape
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Both accessors marshal the Fill as an interface pointer, so assigning a VGCore.Fill
        /// hands the COM object itself to the frame.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        public virtual extern global::VGCore.Fill Fill
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter's value is marked In and Interface. Passing a managed object that is not
            // a COM wrapper for VGCore.Fill fails during marshaling.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Outline is read and written like Fill. It differs only in the TypeLibFunc flags on its
        /// accessors.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743831)]
        public virtual extern global::VGCore.Outline Outline
        {
            // TypeLibFuncFlags.FRestricted marks the accessor as restricted in the type library so
            // macro languages hide it. .NET callers still reach it through this class.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
    }
    /// <summary>
    /// Uses the same activation attributes as TextFrameClass. Implementing IEnumerable lets foreach
    /// run over the frames through GetEnumerator below.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("2FBA009F-B5E2-C3B0-412E-C843C16BAFDB")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class TextFramesClass : global::VGCore.IVGTextFrames, TextFrames, global::System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM new-enum member. The custom marshaler wraps the
        /// IEnumVARIANT returned by the COM side as an IEnumerator, so each item arrives as object
        /// and foreach must name or cast the item type, e.g. foreach (VGCore.TextFrame f in
        /// frames).
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// This indexer is the default member and takes one int. It returns a single frame as
        /// TextFrame, while get_Range with the same index returns a TextRange instead.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public virtual extern global::VGCore.TextFrame this[[global::System.Runtime.InteropServices.InAttribute()] int Index]
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Each read is a separate COM call. A loop that tests Count on every pass therefore
        /// crosses into COM each time, and reading it once into a local avoids that.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        public virtual extern int Count
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The optional Count defaults to 1, so get_Range(i) asks for a range of one frame starting
        /// at i, and get_Range(i, 3) for three frames starting at i. This parameter is unrelated to
        /// the Count property above.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::VGCore.TextRange get_Range([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] int Count = 1);
        
        /// <summary>
        /// All, First and Last each cost a COM call per read, like the other getters. First and
        /// Last are typed as TextFrame here, but in the line and paragraph collections they are
        /// typed as TextRange.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        public virtual extern global::VGCore.TextRange All
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        public virtual extern global::VGCore.TextFrame First
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        public virtual extern global::VGCore.TextFrame Last
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    /// <summary>
    /// Has the same attributes and enumerator as TextFramesClass. Lines have no object type of
    /// their own here: the indexer, All, First and Last all return TextRange.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("2FBA00A0-B5E2-C3B0-412E-C843C16BAFDB")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class TextLinesClass : global::VGCore.IVGTextLines, TextLines, global::System.Collections.IEnumerable
    {
        /// <summary>
        /// Converted by the same custom marshaler as the frames enumerator. Items arrive as object
        /// and are cast by the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The default indexer takes an optional Count defaulting to 1. So lines[i] is a range of
        /// one line from i and lines[i, 2] a range of two lines, and C# allows the second argument
        /// to be omitted.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public virtual extern global::VGCore.TextRange this[[global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] int Count = 1]
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Holds the number of lines as a read-only int; like the other getters, it is a COM call
        /// on each read.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        public virtual extern int Count
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// All, First and Last return TextRange rather than a line object, so edits made through
        /// them act on the text the range covers.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        public virtual extern global::VGCore.TextRange All
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        public virtual extern global::VGCore.TextRange First
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        public virtual extern global::VGCore.TextRange Last
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    /// <summary>
    /// Matches TextLinesClass member for member, with the same DispIds and types, so code written
    /// against one collection differs from the other only in the collection it is given.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("2FBA00A1-B5E2-C3B0-412E-C843C16BAFDB")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class TextParagraphsClass : global::VGCore.IVGTextParagraphs, TextParagraphs, global::System.Collections.IEnumerable
    {
        /// <summary>
        /// This is the same DispId -4 enumerator with the same custom marshaler, so foreach over
        /// paragraphs yields objects to be cast, as it does for lines.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The indexer's Count defaults to 1. For example, paragraphs[i] covers one paragraph and
        /// paragraphs[i, 3] covers three, both as a single TextRange.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public virtual extern global::VGCore.TextRange this[[global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] int Count = 1]
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The number of paragraphs is read from the COM object on every access and never cached
        /// here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        public virtual extern int Count
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// All, First and Last all return TextRange, so no paragraph-specific object is exposed by
        /// this class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        public virtual extern global::VGCore.TextRange All
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        public virtual extern global::VGCore.TextRange First
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        public virtual extern global::VGCore.TextRange Last
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    /// <summary>
    /// The coclass interface of TextFrameClass, built on VGCore.IVGTextFrame.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("2FBA019E-B5E2-C3B0-412E-C843C16BAFDB")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(TextFrameClass))]
    public interface TextFrame : global::VGCore.IVGTextFrame
    {
    }
    /// <summary>
    /// The coclass interface of TextFramesClass, built on VGCore.IVGTextFrames. It also declares the
    /// members that the class holds beyond that interface, so that each is reached through COM.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("2FBA019F-B5E2-C3B0-412E-C843C16BAFDB")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(TextFramesClass))]
    public interface TextFrames : global::VGCore.IVGTextFrames
    {
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        global::VGCore.TextFrame this[[global::System.Runtime.InteropServices.InAttribute()] int Index]
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        int Count
        {
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        global::VGCore.TextRange All
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        global::VGCore.TextFrame First
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        global::VGCore.TextFrame Last
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    /// <summary>
    /// The coclass interface of TextLinesClass, built on VGCore.IVGTextLines. It also declares the
    /// members that the class holds beyond that interface, so that each is reached through COM.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("2FBA01A0-B5E2-C3B0-412E-C843C16BAFDB")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(TextLinesClass))]
    public interface TextLines : global::VGCore.IVGTextLines
    {
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        global::VGCore.TextRange this[[global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] int Count = 1]
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        int Count
        {
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        global::VGCore.TextRange All
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        global::VGCore.TextRange First
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        global::VGCore.TextRange Last
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    /// <summary>
    /// The coclass interface of TextParagraphsClass, built on VGCore.IVGTextParagraphs. It also declares the
    /// members that the class holds beyond that interface, so that each is reached through COM.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("2FBA01A1-B5E2-C3B0-412E-C843C16BAFDB")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(TextParagraphsClass))]
    public interface TextParagraphs : global::VGCore.IVGTextParagraphs
    {
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        global::VGCore.TextRange this[[global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] int Count = 1]
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        int Count
        {
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        global::VGCore.TextRange All
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        global::VGCore.TextRange First
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        global::VGCore.TextRange Last
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
}
