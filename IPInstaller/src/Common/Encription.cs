/*
 * Encrypts and decrypts strings with Rijndael, using a key and IV derived from a password given at
 * construction. EncryptXML turns text into UTF-16 bytes, encrypts them, Base64-encodes the result
 * and escapes it with XmlConvert.EncodeName so it can be used as an XML name. DecryptXML undoes
 * each of these steps in reverse order. Text encrypted under one password can only be read back by
 * an instance created with the same password.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Xml;


namespace IP_Installer.Common
{
    class Encription
    {
        RijndaelManaged RijndaelCipher;
        string Password;

        public Encription(string password)
        {
            RijndaelCipher = new RijndaelManaged();
            Password = password;
        }


        public string EncryptXML(string InputText)
        {
            byte[] PlainText = System.Text.Encoding.Unicode.GetBytes(InputText);
            // The salt is the ASCII digits of the password length. For example, an 8-character
            // password gives the one-byte salt for "8", and a 12-character one gives two bytes.
            byte[] salt = System.Text.Encoding.ASCII.GetBytes(Password.Length.ToString());

            PasswordDeriveBytes SecretKey = new PasswordDeriveBytes(Password, salt);

            // The key (32 bytes) must be taken before the IV (16 bytes). Each GetBytes call
            // continues the same derived sequence, so DecryptXML must repeat this exact order.
            ICryptoTransform Encryptor = RijndaelCipher.CreateEncryptor(SecretKey.GetBytes(32), SecretKey.GetBytes(16));
            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, Encryptor, CryptoStreamMode.Write);
            cryptoStream.Write(PlainText, 0, PlainText.Length);
            cryptoStream.FlushFinalBlock();

            byte[] CipherBytes = memoryStream.ToArray();
            memoryStream.Close();
            cryptoStream.Close();

            // With the default 16-byte block and PKCS7 padding, "ab" becomes 4 UTF-16 bytes,
            // padded to 16 cipher bytes, and then 24 Base64 characters.
            string EncryptedText = Convert.ToBase64String(CipherBytes);

            return XmlConvert.EncodeName(EncryptedText);
        }


        public string DecryptXML(string str)
        {
            string InputText = XmlConvert.DecodeName(str);
            byte[] EncryptedText = Convert.FromBase64String(InputText);
            byte[] salt = System.Text.Encoding.ASCII.GetBytes(Password.Length.ToString());

            PasswordDeriveBytes SecretKey = new PasswordDeriveBytes(Password, salt);

            ICryptoTransform Decryptor = RijndaelCipher.CreateDecryptor(SecretKey.GetBytes(32), SecretKey.GetBytes(16));
            MemoryStream memoryStream = new MemoryStream(EncryptedText);
            CryptoStream cryptoStream = new CryptoStream(memoryStream, Decryptor, CryptoStreamMode.Read);
            // Padded ciphertext is never shorter than its plaintext, so a buffer of the
            // ciphertext's length is large enough.
            byte[] PlainText = new byte[EncryptedText.Length];

            int DecryptedCount = cryptoStream.Read(PlainText, 0, PlainText.Length);
            memoryStream.Close();
            cryptoStream.Close();
            // Only the DecryptedCount bytes actually read are decoded, so unused bytes at the end
            // of the buffer are ignored.
            string DecryptedData = Encoding.Unicode.GetString(PlainText, 0, DecryptedCount);

            return DecryptedData;
        }
    }
}
