/*
 * Drives a texture fill in the host. Select sends a required Texture string and an optional
 * Library string, and SetProperties sends an array of settings.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VGCore
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("12C100A6-3D51-9CAB-4669-130BF27EB0CE")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TextureFillClass : IVGTextureFill, TextureFill
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743833)]
        public virtual extern void Select([In] [MarshalAs(UnmanagedType.BStr)] string Texture, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Library);

        /// <summary>
        /// A ref object[] is marshaled as a SAFEARRAY of VARIANTs passed by reference, so the call
        /// may replace the array the caller's variable points to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743834)]
        public virtual extern void SetProperties([In] ref object[] SettingArray);
    }
}
