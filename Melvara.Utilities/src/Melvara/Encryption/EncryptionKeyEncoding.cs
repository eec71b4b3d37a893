/*
 * Declares a two-member enum whose members have explicit underlying integers, so each encoding
 * choice maps to a fixed number.
 */
namespace Melvara.Encryption
{
    public enum EncryptionKeyEncoding
    {
        /// <summary>
        /// Being 0, UTF8 is also the value of any unassigned field of this type.
        /// </summary>
        UTF8 = 0,
        Base64 = 1
    }
}
