/*
 * The interfaces behind TextureFillPropertiesClass: IVGTextureFillProperties declares its
 * enumerator, and TextureFillProperties is the coclass interface.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace VGCore
{
    [ComImport]
    [Guid("12C101A7-3D51-9CAB-4669-130BF27EB0CE")]
    public interface IVGTextureFillProperties
    {
        /// <summary>
        /// DispId -4 is the enumerator id; through the custom marshaler the host's IEnumVARIANT
        /// arrives as an IEnumerator, so a TextureFillProperties can be walked with foreach.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// CoClass lets new TextureFillProperties() create TextureFillPropertiesClass; the interface
    /// adds no members.
    /// </summary>
    [ComImport]
    [Guid("12C102A7-3D51-9CAB-4669-130BF27EB0CE")]
    [CoClass(typeof(TextureFillPropertiesClass))]
    public interface TextureFillProperties : IVGTextureFillProperties
    {
    }
}
