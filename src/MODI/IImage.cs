/*
 * Describes one image of a document: Layout leads to its recognized words, and PixelWidth and
 * PixelHeight give its size.
 */
namespace MODI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("AC0D48A6-886D-4EB5-A8A1-093D60B9A84A"), CompilerGenerated, TypeIdentifier]
    [ComImport]
    public interface IImage
    {
        [DispId(1)]
        Layout Layout { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2)]
        int PixelWidth { get; }
        [DispId(3)]
        int PixelHeight { get; }
    }
}
