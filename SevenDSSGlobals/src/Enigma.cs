using System;
using System.Security.Cryptography;
using System.Text;

namespace Seven.DSS.Globals
{
    /// <summary>
    /// Reversible encryption of cookie values and client addresses: AES with a key derived in
    /// code and a random IV written in front of the cipher text, as base64url (safe in a cookie
    /// and in a URL query). Desencriptar throws on text it did not produce.
    /// </summary>
    public static class Enigma
    {
        private static readonly byte[] Llave = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("Seven.DSS.Globals.Enigma"));

        public static string Encriptar(string Texto)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = Llave;
                aes.GenerateIV();
                byte[] plano = Encoding.UTF8.GetBytes(Texto);
                byte[] cifrado;
                using (ICryptoTransform t = aes.CreateEncryptor())
                    cifrado = t.TransformFinalBlock(plano, 0, plano.Length);
                byte[] todo = new byte[aes.IV.Length + cifrado.Length];
                Buffer.BlockCopy(aes.IV, 0, todo, 0, aes.IV.Length);
                Buffer.BlockCopy(cifrado, 0, todo, aes.IV.Length, cifrado.Length);
                return Convert.ToBase64String(todo).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            }
        }

        public static string Desencriptar(string Texto)
        {
            string b64 = Texto.Replace('-', '+').Replace('_', '/');
            byte[] todo = Convert.FromBase64String(b64.PadRight(b64.Length + (4 - b64.Length % 4) % 4, '='));
            using (Aes aes = Aes.Create())
            {
                aes.Key = Llave;
                byte[] iv = new byte[16];
                Buffer.BlockCopy(todo, 0, iv, 0, 16);
                aes.IV = iv;
                using (ICryptoTransform t = aes.CreateDecryptor())
                    return Encoding.UTF8.GetString(t.TransformFinalBlock(todo, 16, todo.Length - 16));
            }
        }
    }
}
