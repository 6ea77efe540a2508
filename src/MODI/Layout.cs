/*
 * Declares the COM Layout interface, adding nothing to ILayout and identified by its Guid.
 */
namespace MODI
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [CompilerGenerated, Guid("C300C846-A3FD-4A5B-AD65-4A6AB46B7821"), TypeIdentifier]
    [ComImport]
    public interface Layout : ILayout
    {
    }
}
