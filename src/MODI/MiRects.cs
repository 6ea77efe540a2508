/*
 * Declares the COM MiRects interface, adding nothing to IMiRects and identified by its Guid.
 */
namespace MODI
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [CompilerGenerated, Guid("895C88A9-8598-44CC-91C4-8010AE2475EB"), TypeIdentifier]
    [ComImport]
    public interface MiRects : IMiRects
    {
    }
}
