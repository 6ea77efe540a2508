/*
 * Declares the COM Images interface, adding nothing to IImages and identified by its Guid.
 */
namespace MODI
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [CompilerGenerated, Guid("77096557-54CA-45C8-81C9-E70C2ABAA0FB"), TypeIdentifier]
    [ComImport]
    public interface Images : IImages
    {
    }
}
