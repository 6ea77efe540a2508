/*
 * Edges of one word rectangle; Form1 compares each rectangle's Left with the previous one to
 * decide where a line ends.
 */
namespace MODI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [CompilerGenerated, Guid("87D6FB47-7CFA-4DB3-82CD-E8DCC5BDA7AB"), TypeIdentifier]
    [ComImport]
    public interface IMiRect
    {
        [DispId(3)]
        int Right { get; }
        [DispId(2)]
        int Left { get; }
        [DispId(4)]
        int Bottom { get; }
        [DispId(1)]
        int Top { get; }
    }
}
