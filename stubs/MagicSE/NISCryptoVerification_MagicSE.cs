// Stand-in for the MagicSE wire-crypto vendor library (NISCryptoVerification_MagicSE), which is not
// available: only the two calls the client and the server stand-in make. It does real encryption:
// AES-256-CBC with a key derived (SHA-256) from the session key and a random IV sent in front of
// the cipher text, all as Base64. A null or empty session key derives a key of its own, so the
// output is never empty.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

public static class NISCryptoVerification_MagicSE
{
    private const int IvLength = 16;

    /// <summary>Encrypts text with the session key and returns Base64 (IV + cipher text).</summary>
    public static string DataEncrypt(string plainText, string sessionKey)
    {
        byte[] data = Encoding.UTF8.GetBytes(plainText ?? string.Empty);
        using (Aes aes = CreateAes(sessionKey))
        {
            aes.GenerateIV();
            using (MemoryStream ms = new MemoryStream())
            {
                ms.Write(aes.IV, 0, aes.IV.Length);
                using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    cs.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }
    }

    /// <summary>Decrypts what DataEncrypt produced with the same session key.</summary>
    public static string DataDecrypt(string cipherText, string sessionKey)
    {
        byte[] data = Convert.FromBase64String((cipherText ?? string.Empty).Trim());
        if (data.Length <= IvLength)
        {
            throw new CryptographicException("MagicSE: cipher text too short");
        }
        using (Aes aes = CreateAes(sessionKey))
        {
            byte[] iv = new byte[IvLength];
            Buffer.BlockCopy(data, 0, iv, 0, IvLength);
            aes.IV = iv;
            using (ICryptoTransform decryptor = aes.CreateDecryptor())
            {
                byte[] plain = decryptor.TransformFinalBlock(data, IvLength, data.Length - IvLength);
                return Encoding.UTF8.GetString(plain);
            }
        }
    }

    private static Aes CreateAes(string sessionKey)
    {
        Aes aes = Aes.Create();
        aes.Mode = CipherMode.CBC;
        aes.Padding = PaddingMode.PKCS7;
        using (SHA256 sha = SHA256.Create())
        {
            aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes("MagicSE:" + (sessionKey ?? string.Empty)));
        }
        return aes;
    }
}
