/*
 * The host objects that a text frame hands out or takes: its shape, container and path as Shape,
 * and its Fill and Outline. The project calls no member on them; it only passes them on.
 */
using System.Runtime.InteropServices;

namespace VGCore
{
    [ComImport]
    [Guid("12C101B0-3D51-9CAB-4669-130BF27EB0CE")]
    public interface Shape
    {
    }

    [ComImport]
    [Guid("12C101B1-3D51-9CAB-4669-130BF27EB0CE")]
    public interface Fill
    {
    }

    [ComImport]
    [Guid("12C101B2-3D51-9CAB-4669-130BF27EB0CE")]
    public interface Outline
    {
    }
}
