/*
 * Internal result codes for a licence key's format; 0 means Invalid.
 */
namespace VeldaLin.BaseLib.Helpers.Licensing
{
    internal enum LicenseKeyFormatEnum
    {
        Invalid = 0,
        Valid = 1,
        LicenseKeyWrongVersion = 2,
        LicenseKeyWrongName = 3
    }
}
