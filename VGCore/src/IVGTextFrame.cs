/*
 * The interfaces of one text frame: IVGTextFrame declares every member that the host's frame class
 * forwards, and TextFrame is the type that Previous, Next and the frame collections hand out.
 */
using System.Runtime.InteropServices;

namespace VGCore
{
    /// <summary>
    /// Imported dual COM interface: calls go through its vtable in declaration order, so the order,
    /// signatures and marshaling of these members must match the host's type library, and DispIds
    /// serve late-bound callers.
    /// </summary>
    [ComImport]
    [Guid("12C1019E-3D51-9CAB-4669-130BF27EB0CE")]
    public interface IVGTextFrame
    {
        /// <summary>
        /// DispId 0 makes Range the default member for late-bound callers.
        /// </summary>
        [DispId(0)]
        TextRange Range
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Previous and Next come back as TextFrame, which carries the same members through
        /// inheritance.
        /// </summary>
        [DispId(1610743809)]
        TextFrame Previous
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(1610743810)]
        TextFrame Next
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(1610743811)]
        int Index
        {
            get;
        }
        [DispId(1610743812)]
        bool Empty
        {
            get;
        }
        [DispId(1610743813)]
        bool IsFirst
        {
            get;
        }
        [DispId(1610743814)]
        bool IsLast
        {
            get;
        }
        [DispId(1610743815)]
        cdrVerticalAlignment VerticalAlignment
        {
            get;
            // [In] on the setter: the alignment value only travels to the host.
            [param: In]
            set;
        }
        [DispId(1610743817)]
        bool Multicolumn
        {
            get;
        }
        [DispId(1610743818)]
        int ColumnCount
        {
            get;
        }
        /// <summary>
        /// Indexed reads are declared as get_ methods, so C# callers write get_ColumnWidth(i) as a
        /// method call rather than an indexer.
        /// </summary>
        [DispId(1610743819)]
        double get_ColumnWidth([In] int Index);
        [DispId(1610743820)]
        double get_ColumnGutter([In] int Index);
        /// <summary>
        /// The ref object[] crosses as a SAFEARRAY of VARIANTs passed by reference.
        /// </summary>
        [DispId(1610743821)]
        void SetColumns([In] int NumColumns, [In] bool EqualColumns, [In] ref object[] WidthsAndGutters);
        [DispId(1610743822)]
        void LinkTo([In] [MarshalAs(UnmanagedType.Interface)] Shape Shape);
        [DispId(1610743823)]
        void UnLink();
        [DispId(1610743824)]
        Shape Container
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(1610743825)]
        bool IsInsideContainer
        {
            get;
        }
        [DispId(1610743826)]
        bool IsFittedToPath
        {
            get;
        }
        [DispId(1610743827)]
        Shape Path
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(1610743828)]
        Shape FrameShape
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(1610743829)]
        Fill Fill
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [DispId(1610743831)]
        Outline Outline
        {
            // FRestricted marks both Outline accessors as restricted in the type library, hiding
            // them from macro languages; early-bound calls through this interface still reach
            // them.
            [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }

    /// <summary>
    /// TextFrame adds no members and, unlike the collection interfaces, names no CoClass, so new
    /// TextFrame() is not available; frames come from members that return one.
    /// </summary>
    [ComImport]
    [Guid("12C1029E-3D51-9CAB-4669-130BF27EB0CE")]
    public interface TextFrame : IVGTextFrame
    {
    }
}
