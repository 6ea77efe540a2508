namespace MODI
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [CompilerGenerated, Guid("AC0D48A6-886D-4EB5-A8A1-093D60B9A84A"), TypeIdentifier]
    [ComImport]
    public interface Image : IImage
    {
    }
}
