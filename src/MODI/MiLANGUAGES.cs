/*
 * Language codes passed as the first argument of IDocument.OCR; Form1 passes
 * miLANG_CHINESE_SIMPLIFIED for every file. Values are written partly in hexadecimal and partly in
 * decimal.
 */
namespace MODI
{
    using System.Runtime.InteropServices;

    [TypeIdentifier("a5ededf4-2bbc-45f3-822b-e60c278a1a79", "MODI.MiLANGUAGES")]
    public enum MiLANGUAGES
    {
        miLANG_CHINESE_SIMPLIFIED = 0x804,
        miLANG_CHINESE_TRADITIONAL = 0x404,
        miLANG_CZECH = 5,
        miLANG_DANISH = 6,
        miLANG_DUTCH = 0x13,
        miLANG_ENGLISH = 9,
        miLANG_FINNISH = 11,
        miLANG_FRENCH = 12,
        miLANG_GERMAN = 7,
        miLANG_GREEK = 8,
        miLANG_HUNGARIAN = 14,
        miLANG_ITALIAN = 0x10,
        miLANG_JAPANESE = 0x11,
        miLANG_KOREAN = 0x12,
        miLANG_NORWEGIAN = 20,
        miLANG_POLISH = 0x15,
        miLANG_PORTUGUESE = 0x16,
        miLANG_RUSSIAN = 0x19,
        miLANG_SPANISH = 10,
        miLANG_SWEDISH = 0x1d,
        /// <summary>
        /// Default language of IDocument.OCR when no language is given.
        /// </summary>
        miLANG_SYSDEFAULT = 0x800,
        miLANG_TURKISH = 0x1f
    }
}
