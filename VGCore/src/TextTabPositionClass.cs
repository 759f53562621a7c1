/*
 * Represents one tab stop. DefaultMember makes Position its default member, and Delete, its only
 * declared method, is forwarded to the host.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VGCore
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Position")]
    [Guid("12C100A4-3D51-9CAB-4669-130BF27EB0CE")]
    public class TextTabPositionClass : IVGTextTabPosition, TextTabPosition
    {
        [DispId(0)]
        public virtual extern double Position
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        public virtual extern void Delete();
    }
}
