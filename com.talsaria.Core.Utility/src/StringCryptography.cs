/*
 * Encrypts a string with Rijndael under a freshly generated key and IV, and packs both alongside
 * the ciphertext in one Base64 string; RijndealDecrypt unpacks that string to recover the text.
 * The layout is a 12-byte header, then the IV, the key and the ciphertext.
 */
namespace com.talsaria.Core.Utility
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    public class StringCryptography
    {
        public static string RijndealEncrypt(string src)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(src);
            SymmetricAlgorithm sa = new RijndaelManaged();
            // Each call generates a new key and IV, so encrypting the same text twice gives
            // different output.
            sa.GenerateIV();
            sa.GenerateKey();
            byte[] iv = sa.IV;
            byte[] key = sa.Key;
            byte[] ivLength = BitConverter.GetBytes(iv.Length);
            byte[] keyLength = BitConverter.GetBytes(key.Length);
            byte[] encrypted = null;
            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(memoryStream, sa.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    cs.Write(bytes, 0, bytes.Length);
                    // FlushFinalBlock writes the padded last block before the buffer is read.
                    cs.FlushFinalBlock();
                    encrypted = memoryStream.ToArray();
                }
            }
            List<byte> enBytes = new List<byte>();
            Random rand = new Random();
            // For each of the four bytes of the IV length and the key length, in BitConverter's
            // machine byte order, this writes the IV byte, one random filler byte and the key
            // byte. Offsets 0, 3, 6 and 9 therefore carry the IV length, 2, 5, 8 and 11 carry the
            // key length, and 1, 4, 7 and 10 are filler.
            for (int i = 0; i < 4; i++)
            {
                enBytes.Add(ivLength[i]);
                enBytes.Add((byte)rand.Next(0, 0x100));
                enBytes.Add(keyLength[i]);
            }
            enBytes.AddRange(iv);
            enBytes.AddRange(key);
            enBytes.AddRange(encrypted);
            return Convert.ToBase64String(enBytes.ToArray());
        }

        public static string RijndealDecrypt(string src)
        {
            byte[] bytes = Convert.FromBase64String(src);
            List<byte> deBytes = new List<byte>();
            SymmetricAlgorithm sa = new RijndaelManaged();
            // Rebuilds the lengths from the header offsets; with a 16-byte IV on a little-endian
            // machine, offsets 0, 3, 6 and 9 hold 16, 0, 0, 0.
            int ivLength = BitConverter.ToInt32(new byte[] { bytes[0], bytes[3], bytes[6], bytes[9] }, 0);
            int keyLength = BitConverter.ToInt32(new byte[] { bytes[2], bytes[5], bytes[8], bytes[11] }, 0);
            byte[] iv = new byte[ivLength];
            byte[] key = new byte[keyLength];
            byte[] thoToDecrypt = new byte[bytes.Length - 12 - ivLength - keyLength];
            int pos = 12;
            int j = 0;
            while (j < ivLength)
            {
                iv[j] = bytes[pos];
                j++;
                pos++;
            }
            int i = 0;
            while (i < keyLength)
            {
                key[i] = bytes[pos];
                i++;
                pos++;
            }
            for (int k = 0; pos < bytes.Length; k++)
            {
                thoToDecrypt[k] = bytes[pos];
                pos++;
            }
            using (MemoryStream memoryStream = new MemoryStream(thoToDecrypt))
            {
                using (CryptoStream cs = new CryptoStream(memoryStream, sa.CreateDecryptor(key, iv), CryptoStreamMode.Read))
                {
                    // Decrypted bytes are read one at a time until the stream ends, then decoded
                    // as UTF-8.
                    int currentByte = cs.ReadByte();
                    while (currentByte != -1)
                    {
                        deBytes.Add((byte)currentByte);
                        currentByte = cs.ReadByte();
                    }
                }
            }
            return Encoding.UTF8.GetString(deBytes.ToArray());
        }
    }
}
