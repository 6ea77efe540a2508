/*
 * One recognized word: Text is its string, and Rects its rectangles, which Form1 walks to place
 * the text into lines.
 */
namespace MODI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [CompilerGenerated, TypeIdentifier, Guid("5612275B-B4F1-42AF-B696-360D40DF041D")]
    [ComImport]
    public interface IWord
    {
        [DispId(6)]
        string Text { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(9)]
        MiRects Rects { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
