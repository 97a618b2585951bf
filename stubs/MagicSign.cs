// Stand-in for the maker's signing library, which cannot be had here: it only gives
// MagicSign_8, an 8-character signature of a string (here taken from an MD5 hash).
using System.Security.Cryptography;
using System.Text;

namespace QUATEVIA.API.PP.COMMUN.MAGIC
{
    public static class MagicSign
    {
        public static string MagicSign_8(string value)
        {
            using (var md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(value ?? ""));
                var sb = new StringBuilder();
                for (int i = 0; i < 4; i++)
                    sb.Append(hash[i].ToString("X2"));
                return sb.ToString();
            }
        }
    }
}
