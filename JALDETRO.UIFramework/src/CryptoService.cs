/*
 * Encrypts and decrypts text with Rijndael, using a key and IV derived from the shared static
 * passphrase, and declares a Prism event type that carries a key press. All three methods repeat
 * the same derivation. The passphrase's length, written as ASCII digits, is the salt, and
 * PasswordDeriveBytes then yields 32 key bytes followed by 16 IV bytes. Results round-trip only
 * while both sides keep that derivation the same. Encryption returns Base64 ciphertext, and the
 * two decrypt methods take that Base64 and return either UTF-16 text or raw bytes.
 */
using System;
using System.Security.Cryptography;
using System.IO;
using System.Text;
using Microsoft.Practices.Composite.Presentation.Events;

namespace JALDETRO.UIFramework
{
    public class CryptoService
    {
        /// <summary>
        /// Every method derives its key and IV from this passphrase, so changing it leaves earlier
        /// ciphertext undecryptable.
        /// </summary>
        private static string sSecretKey = "<SECRET_KEY>"; //암호화키

        // AES 256방식 암호화
        public static string AESEncrypt256(string InputText)
        {
            string sKey = sSecretKey;
            RijndaelManaged RijndaelCipher = new RijndaelManaged();

            // Unicode here is UTF-16 little-endian, two bytes per character, so decryption must
            // decode with Encoding.Unicode as well.
            byte[] PlainText = System.Text.Encoding.Unicode.GetBytes(InputText);
            // The salt is the passphrase length as decimal text, e.g. a 16-character passphrase
            // gives the two ASCII bytes of "16".
            byte[] SecretKey = Encoding.ASCII.GetBytes(sKey.Length.ToString());

            PasswordDeriveBytes Secret = new PasswordDeriveBytes(sKey, SecretKey);

            // Successive GetBytes calls continue one derived stream, so the 32-byte key must be
            // drawn before the 16-byte IV; the decrypt methods draw in the same order.
            ICryptoTransform Encryptor = RijndaelCipher.CreateEncryptor(Secret.GetBytes(32), Secret.GetBytes(16));

            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, Encryptor, CryptoStreamMode.Write);
            cryptoStream.Write(PlainText, 0, PlainText.Length);
            // FlushFinalBlock adds the padding and writes the last block, e.g. 5 characters become
            // 10 bytes, padded to one 16-byte block, which encodes to 24 Base64 characters.
            cryptoStream.FlushFinalBlock();

            byte[] CipherBytes = memoryStream.ToArray();
            memoryStream.Close();
            cryptoStream.Close();

            string EncryptedData = Convert.ToBase64String(CipherBytes);
            return EncryptedData;
        }

        //AES 256방식 복호화
        public static string AESDecrypt256(string InputText)
        {
            string sKey = sSecretKey;
            RijndaelManaged RijndaelCipher = new RijndaelManaged();

            // Input that is not valid Base64 throws a FormatException here.
            byte[] EncryptedData = Convert.FromBase64String(InputText);
            byte[] SecretKey = Encoding.ASCII.GetBytes(sKey.Length.ToString());

            PasswordDeriveBytes Secret = new PasswordDeriveBytes(sKey, SecretKey);

            ICryptoTransform Decryptor = RijndaelCipher.CreateDecryptor(Secret.GetBytes(32), Secret.GetBytes(16));

            MemoryStream memoryStream = new MemoryStream(EncryptedData);
            CryptoStream cryptoStream = new CryptoStream(memoryStream, Decryptor, CryptoStreamMode.Read);
            // Padding only adds bytes, so the ciphertext length is an upper bound for the
            // plaintext.
            byte[] PlainText = new byte[EncryptedData.Length];

            int DecryptedCount = cryptoStream.Read(PlainText, 0, PlainText.Length);
            memoryStream.Close();
            cryptoStream.Close();

            // Only the DecryptedCount bytes actually read are decoded, so the zeroed tail of the
            // buffer yields no characters.
            string DecryptedData = Encoding.Unicode.GetString(PlainText, 0, DecryptedCount);

            return DecryptedData;
        }


        /// <summary>
        /// Same steps as AESDecrypt256, but returns the plaintext bytes rather than decoding them
        /// as UTF-16 text.
        /// </summary>
        public static byte[] AESDecrypt256B(string InputText)
        {
            string sKey = sSecretKey;
            RijndaelManaged RijndaelCipher = new RijndaelManaged();

            byte[] EncryptedData = Convert.FromBase64String(InputText);
            byte[] SecretKey = Encoding.ASCII.GetBytes(sKey.Length.ToString());

            PasswordDeriveBytes Secret = new PasswordDeriveBytes(sKey, SecretKey);

            ICryptoTransform Decryptor = RijndaelCipher.CreateDecryptor(Secret.GetBytes(32), Secret.GetBytes(16));

            MemoryStream memoryStream = new MemoryStream(EncryptedData);
            CryptoStream cryptoStream = new CryptoStream(memoryStream, Decryptor, CryptoStreamMode.Read);
            byte[] PlainText = new byte[EncryptedData.Length];

            int DecryptedCount = cryptoStream.Read(PlainText, 0, PlainText.Length);
            memoryStream.Close();
            cryptoStream.Close();

            // Trims the buffer to the bytes actually decrypted, dropping the tail left from sizing
            // it to the ciphertext.
            Array.Resize(ref PlainText, DecryptedCount);

            return PlainText;
        }

    }

    /// <summary>
    /// Prism event whose payload is a System.Windows.Input.Key passed from publishers to
    /// subscribers.
    /// </summary>
    public class ListBoxKeyUpEvent : CompositePresentationEvent<System.Windows.Input.Key>
    {
    }
}
