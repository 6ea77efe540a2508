/*
 * Indexed, countable collection of a document's images; each indexed item comes back late-bound
 * and Form1 assigns it to IImage while walking indices from zero.
 */
namespace MODI
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("77096557-54CA-45C8-81C9-E70C2ABAA0FB"), CompilerGenerated, TypeIdentifier]
    [ComImport]
    public interface IImages : IEnumerable
    {
        [DispId(0)]
        dynamic this[[In] int Index] { [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(0)] get; }
        [DispId(1)]
        int Count { get; }
    }
}
