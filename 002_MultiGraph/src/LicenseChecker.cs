/*
 * Builds a registration code from the inputs s2, s3 and z1. GetRegCode concatenates pieces of
 * those inputs with a Base64 SHA-1 digest of the partial text. createHashOnlySelectedChars then
 * hashes the whole string again and maps the digest bytes onto characters of s3. s3 is both
 * appended to the hashed text and used as the output alphabet.
 */
using System.Text;
using System.Security.Cryptography;

namespace MultiGraph
{
    public class LicenseChecker
    {
        public string GetRegCode(string s1, string s2, string s3, long z1) 
        {
            StringBuilder mCode = new StringBuilder(string.Empty);
            long ll;

            // Splits z1 by 13: the quotient is written in octal and the remainder is kept in ll
            // for later, e.g. 3695 gives "434" and remainder 3.
            mCode.Append(System.Convert.ToString((long)(System.Math.DivRem(z1, 13, out ll)), 8));
            mCode.Append(s2.ToUpper().Trim());
            mCode.Append(createHashString64(mCode.ToString()));

            mCode.Append(System.Convert.ToString(ll)); 
            mCode.Append(s3);

            return createHashOnlySelectedChars(mCode.ToString(), s3);
        }

        public string createHashString64(string origin)
            {
                byte[] hash;
                byte[] data = System.Text.Encoding.Unicode.GetBytes(origin);
                SHA1Managed shaM = new SHA1Managed();

                hash = shaM.ComputeHash(data);
                return System.Convert.ToBase64String(hash);
            }

        private string createHashOnlySelectedChars(string origin, string selChars)
        {
            int myResLen = 20;
            byte[] hash;
            byte[] data = System.Text.Encoding.Unicode.GetBytes(origin);
            SHA1Managed shaM = new SHA1Managed();

            hash = shaM.ComputeHash(data);
            StringBuilder resHash = new StringBuilder(myResLen);

            for (int i = 0; i < myResLen; i++)
            {
                // Each of SHA-1's 20 digest bytes, modulo the alphabet length, picks one
                // character; an empty selChars throws on the modulo.
                resHash.Append(selChars[hash[i] % selChars.Length]);
            }
            return resHash.ToString();
        }
    }

}
