// Stand-in for the AesLib library, which this machine lacks. Enciphers one 16-byte block,
// handed on to System.Security.Cryptography (ECB, no padding);
// the key's length gives its size.
using System.Security.Cryptography;

namespace AesLib
{
    public class Aes
    {
        public enum KeySize { Bits128 }

        private readonly System.Security.Cryptography.Aes aes = System.Security.Cryptography.Aes.Create();

        public Aes(KeySize keySize, byte[] keyBytes)
        {
            aes.Key = keyBytes;
            aes.Mode = CipherMode.ECB;
            aes.Padding = PaddingMode.None;
        }

        public void Cipher(byte[] input, byte[] output)
        {
            aes.CreateEncryptor().TransformFinalBlock(input, 0, 16).CopyTo(output, 0);
        }

        public void InvCipher(byte[] input, byte[] output)
        {
            aes.CreateDecryptor().TransformFinalBlock(input, 0, 16).CopyTo(output, 0);
        }
    }
}
