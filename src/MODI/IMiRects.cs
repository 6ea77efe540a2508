namespace MODI
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [CompilerGenerated, TypeIdentifier, Guid("895C88A9-8598-44CC-91C4-8010AE2475EB")]
    [ComImport]
    public interface IMiRects : IEnumerable
    {
        /// <summary>
        /// One word may have several rectangles, and Form1 appends the word's text once, at its
        /// first rectangle.
        /// </summary>
        [DispId(0)]
        dynamic this[[In] int Index] { [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(0)] get; }
        [DispId(1)]
        int Count { get; }
    }
}
