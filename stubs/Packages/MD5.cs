/*
 * Replacement for Jeff Wilcox's MD5 class for Silverlight (a source file, not a package), over
 * System.Security.Cryptography.MD5: the lower-case hex MD5 of a UTF-8 string, and a fresh random hash.
 */
using System;
using System.Text;

namespace JeffWilcox.Utilities.Silverlight
{
    public static class MD5
    {
        public static string GetMd5String(string source)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(source ?? string.Empty));
                var text = new StringBuilder(hash.Length * 2);
                foreach (var b in hash)
                    text.Append(b.ToString("x2"));
                return text.ToString();
            }
        }

        public static string GenerateRandomHash()
        {
            return GetMd5String(Guid.NewGuid().ToString());
        }
    }
}
