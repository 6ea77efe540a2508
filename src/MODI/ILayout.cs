/*
 * Gives access to the recognized words of one image, which Form1 walks in index order.
 */
namespace MODI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("C300C846-A3FD-4A5B-AD65-4A6AB46B7821"), TypeIdentifier, CompilerGenerated]
    [ComImport]
    public interface ILayout
    {
        [DispId(6)]
        Words Words { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
