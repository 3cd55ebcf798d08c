/*
 * Encrypts and decrypts strings with Rijndael, using one key and IV fixed for the life of each
 * instance. The constructor hashes a password with MD5 to get the key and builds one encryptor and
 * one decryptor, which every later call reuses. Encrypt turns text into bytes with the system
 * default encoding, encrypts them and returns Base64. Decrypt and DecryptToStream reverse that,
 * returning a string or a MemoryStream. Argument and disposal errors are written to Debug and
 * turned into a null result.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace JALDETRO.UIFramework
{

	public class RijndaelCrypt
	{
		#region カスタマイズしてくだされ

		//初期化ベクトルはカスタマイズしてくだされ
		private static readonly byte[] IV = Encoding.Default.GetBytes("TNEJHC8X7Z2RQIJT");
		#endregion

		#region Decryptor
		private readonly ICryptoTransform _decryptor;
		private ICryptoTransform Decryptor
		{
			get
			{
				return _decryptor;
			}
		}

		#endregion

		#region Encryptor
		private readonly ICryptoTransform _encryptor;
		private ICryptoTransform Encryptor
		{
			get
			{
				return _encryptor;
			}
		}
		#endregion

		#region Password
		private readonly byte[] _password;
		#endregion


		#region Cipher
		private readonly RijndaelManaged _cipher;

		#endregion

		#region クラス初期化
		public RijndaelCrypt()
		{
			//パスワードの生成
			string password = "PLACEHOLDER_PASSPHRASE";

			//パスワードのハッシュ取得
			var md5 = new MD5CryptoServiceProvider();


			// MD5 output is 16 bytes, so the key is 128 bits, and the same password always yields
			// the same key.
			_password = md5.ComputeHash(Encoding.Default.GetBytes(password));

			//Rijndaelオブジェクトの初期化
			_cipher = new RijndaelManaged();


			//Decryptor生成
			_decryptor = _cipher.CreateDecryptor(_password, IV);

			//Encryptor生成
			_encryptor = _cipher.CreateEncryptor(_password, IV);
		}



		#endregion

		#region 暗号文字列の複合
		/// <summary>
		/// 暗号文字列の複合
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		public string Decrypt(string text)
		{
			// A null text makes FromBase64String throw ArgumentNullException, a kind of
			// ArgumentException, so the result is null instead of an exception.
			try
			{
				//暗号→byte[] 復号化→ string
				var srcData = Convert.FromBase64String(text);
				// With the RijndaelManaged defaults (CBC, PKCS7 padding, 16-byte blocks), the
				// final block strips the padding and restores the original length. Other
				// exceptions, such as FormatException from malformed Base64, reach the caller.
				byte[] dstData = Decryptor.TransformFinalBlock(srcData, 0, srcData.Length);
				// Decoding must use the same default code page as Encrypt did, or non-ASCII text
				// comes back changed.
				string dst = Encoding.Default.GetString(dstData);

				return dst;
			}
			catch (ArgumentException ex)
			{
				//inputCount が有効な値でない場合
				//または
				//inputBuffer がオフセット長の欠けた入力
				Debug.WriteLine("inputCount uses an invalid value or inputBuffer has an invalid offset length. " + ex);
				return null;
			}
			catch (ObjectDisposedException ex)
			{
				//オブジェクトが既に破棄された
				Debug.WriteLine("The object has already been disposed." + ex);
				return null;
			}
		}
		 /// <summary>
		/// 暗号文字列の複号-->Stream
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		public Stream DecryptToStream(string text)
		{
			try
			{
				//暗号→byte[] 復号化→ Stream
				var srcData = Convert.FromBase64String(text);
				byte[] dstData = Decryptor.TransformFinalBlock(srcData, 0, srcData.Length);
				// The stream wraps the decrypted array and starts at position zero.
				var dest = new MemoryStream(dstData);

				return dest;
			}
			catch (ArgumentException ex)
			{
				//inputCount が有効な値でない場合
				//または
				//inputBuffer がオフセット長の欠けた入力
				Debug.WriteLine("inputCount uses an invalid value or inputBuffer has an invalid offset length. " + ex);
				return null;
			}
			catch (ObjectDisposedException ex)
			{
				//オブジェクトが既に破棄された
				Debug.WriteLine("The object has already been disposed." + ex);
				return null;
			}
		}
		#endregion

		#region 暗号化された文字列を作る

		/// <summary>
		/// 平文を暗号化された文字列にして返す
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		public string Encrypt(string text)
		{
			// A null text makes GetBytes throw ArgumentNullException, which the ArgumentException
			// handler catches, so null is returned.
			try
			{
				//string→byte[] 暗号化→文字列
				byte[] srcData = Encoding.Default.GetBytes(text);
				// PKCS7 padding rounds up to the next 16-byte block: 5 bytes become 16 bytes of
				// ciphertext, which is 24 Base64 characters, and exactly 16 bytes become 32.
				return Convert.ToBase64String(Encryptor.TransformFinalBlock(srcData, 0, srcData.Length));
			}
			catch (ArgumentException ex)
			{
				//inputCount が有効な値でない場合
				//または
				//inputBuffer がオフセット長の欠けた入力
				Debug.WriteLine("inputCount uses an invalid value or inputBuffer has an invalid offset length. " + ex);
				return null;
			}
			catch (ObjectDisposedException ex)
			{
				//オブジェクトが既に破棄された
				Debug.WriteLine("The object has already been disposed." + ex);
				return null;
			}
		}

		#endregion
	}

}
