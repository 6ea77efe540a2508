/*
 * Indexed, countable collection of an image's words; each late-bound item is assigned to IWord as
 * Form1 walks indices from zero up to Count.
 */
namespace MODI
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("D8363824-4B07-423B-8803-49B470434F3D"), TypeIdentifier, CompilerGenerated]
    [ComImport]
    public interface IWords : IEnumerable
    {
        [DispId(0)]
        dynamic this[[In] int Index] { [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(0)] get; }
        [DispId(1)]
        int Count { get; }
    }
}
