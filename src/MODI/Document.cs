/*
 * Declares the COM Document interface; its CoClass attribute lets new Document() create a
 * DocumentClass object.
 */
namespace MODI
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [CompilerGenerated, Guid("D4073843-A58A-469A-A8E2-CFF3FF77EE4E"), TypeIdentifier, CoClass(typeof(DocumentClass))]
    [ComImport]
    public interface Document : IDocument
    {
    }
}
