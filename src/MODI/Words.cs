/*
 * Declares the COM Words interface, adding nothing to IWords and identified by its Guid.
 */
namespace MODI
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [CompilerGenerated, Guid("D8363824-4B07-423B-8803-49B470434F3D"), TypeIdentifier]
    [ComImport]
    public interface Words : IWords
    {
    }
}
