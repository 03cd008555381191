/*
 * Encrypts a string with Rijndael under a key and IV generated fresh for each call, and stores
 * both in the output beside the ciphertext as one Base64 string. The output starts with a 12-byte
 * header, then the IV, the key and the ciphertext. RijndealDecrypt reads the same layout back, so
 * the same plaintext encrypts to a different string each time and still decrypts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace com.talsaria.DataLink
{
    public class StringCryptography
    {
        public static string RijndealEncrypt(string src)
        {
            byte[] cbytes = System.Text.Encoding.UTF8.GetBytes(src);
            SymmetricAlgorithm algorithm = new RijndaelManaged();
            algorithm.GenerateIV();
            algorithm.GenerateKey();

            byte[] aIV = algorithm.IV;
            byte[] aKey = algorithm.Key;
            // BitConverter uses the machine's byte order. Both methods rely on it, so the header
            // round-trips on machines with the same order.
            byte[] lIV = BitConverter.GetBytes(aIV.Length);
            byte[] lKey = BitConverter.GetBytes(aKey.Length);
            byte[] content = null;

            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, algorithm.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    cs.Write(cbytes, 0, cbytes.Length);
                    cs.FlushFinalBlock();
                    content = ms.ToArray();
                }
            }

            List<byte> lbytes = new List<byte>();

            Random rnd = new Random();
            // The header interleaves the two lengths with random filler bytes. With a 16-byte IV
            // and a 32-byte key, header bytes 0, 3, 6 and 9 hold 16, 0, 0, 0; bytes 1, 4, 7 and 10
            // hold 32, 0, 0, 0; and bytes 2, 5, 8 and 11 are random.
            for (int i = 0; i < 4; i++)
            {
                lbytes.Add(lIV[i]);
                lbytes.Add(lKey[i]);
                lbytes.Add((byte)rnd.Next(0, 256));
            }
            lbytes.AddRange(aIV);
            lbytes.AddRange(aKey);
            lbytes.AddRange(content);

            return Convert.ToBase64String(lbytes.ToArray());
        }

        public static string RijndealDecrypt(string src)
        {
            byte[] cbytes = Convert.FromBase64String(src);
            List<byte> content = new List<byte>();
            SymmetricAlgorithm algorithm = new RijndaelManaged();

            // These positions undo the interleaving written by RijndealEncrypt.
            int ivLen = BitConverter.ToInt32(new byte[] { cbytes[0], cbytes[3], cbytes[6], cbytes[9] }, 0);
            int keyLen = BitConverter.ToInt32(new byte[] { cbytes[1], cbytes[4], cbytes[7], cbytes[10] }, 0);
            byte[] aIV = new byte[ivLen];
            byte[] aKey = new byte[keyLen];

            // With a 16-byte IV and a 32-byte key, the ciphertext starts at offset 60 and runs to
            // the end.
            byte[] array = new byte[cbytes.Length - 12 - ivLen - keyLen];
            int start = 12;
            for (int i = 0; i < ivLen; i++)
            {
                aIV[i] = cbytes[start];
                start++;
            }
            for (int i = 0; i < keyLen; i++)
            {
                aKey[i] = cbytes[start];
                start++;
            }
            for (int i = 0; start < cbytes.Length; i++, start++)
                array[i] = cbytes[start];

            using (MemoryStream ms = new MemoryStream(array))
            using (CryptoStream cs = new CryptoStream(ms, algorithm.CreateDecryptor(aKey, aIV), CryptoStreamMode.Read))
                for (int i = cs.ReadByte(); i != -1; i = cs.ReadByte())
                    content.Add((byte)i);

            return System.Text.Encoding.UTF8.GetString(content.ToArray());
        }
    }
}
