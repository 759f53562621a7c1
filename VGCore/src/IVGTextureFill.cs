/*
 * The interfaces behind TextureFillClass: IVGTextureFill declares Select and SetProperties, and
 * TextureFill is the coclass interface.
 */
using System.Runtime.InteropServices;

namespace VGCore
{
    [ComImport]
    [Guid("12C101A6-3D51-9CAB-4669-130BF27EB0CE")]
    public interface IVGTextureFill
    {
        [DispId(1610743833)]
        void Select([In] [MarshalAs(UnmanagedType.BStr)] string Texture, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Library);
        [DispId(1610743834)]
        void SetProperties([In] ref object[] SettingArray);
    }

    [ComImport]
    [Guid("12C102A6-3D51-9CAB-4669-130BF27EB0CE")]
    [CoClass(typeof(TextureFillClass))]
    public interface TextureFill : IVGTextureFill
    {
    }
}
