/*
 * Declares the document interface Form1 drives: Create loads an image file, OCR recognizes it with
 * a language and two image flags, Images exposes its images, and Close ends the session.
 */
namespace MODI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [CompilerGenerated, Guid("D4073843-A58A-469A-A8E2-CFF3FF77EE4E"), TypeIdentifier]
    [ComImport]
    public interface IDocument
    {
        [DispId(3)]
        void Close([In] bool SaveChanges = false);
        [DispId(8)]
        void Create([MarshalAs(UnmanagedType.BStr), In] string FileOpen = "");
        [DispId(5)]
        Images Images { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(10)]
        void OCR([In] MiLANGUAGES LangId = MiLANGUAGES.miLANG_SYSDEFAULT, [In] bool OCROrientImage = true, [In] bool OCRStraightenImage = true);
    }
}
