/*
 * Converts strings to and from Base64 text with DES in ECB mode, using one fixed key shared by
 * both methods. Encryption turns the string into GB2312 bytes, encrypts them and Base64-encodes
 * the result, and decryption runs those steps in reverse.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace lanvevio.Core
{
    public class EncrypHelper
    {
        /// <summary>
        /// Both the encryptor and the decryptor use this key, and DES needs exactly 8 key bytes, so
        /// a key of any other length is rejected.
        /// </summary>
        private static readonly byte[] const_key = Encoding.ASCII.GetBytes("KEY_HERE");
        /// <summary>
        /// ECB mode does not use an IV, so this array only fills the parameter.
        /// </summary>
        private static readonly byte[] const_iv = new byte[8];

        /// <summary>
        /// Des加密算法
        /// </summary>
        /// <param name="input"></param>
        public static string DesBase64Encrypt(string input)
        {


            //创建DES对象
            DES des = DES.Create();
            //使用ECB模式
            des.Mode = CipherMode.ECB;

            //创建加密对象
            //Key：对称算法的机密密钥。密钥的大小以位为单位;必须等于该算法支持的某个密钥大小。
            //IV：对称算法的初始化向量。初始向量大小必须与块大小(以位为单位)相同，必须为此块大小的1/8
            ICryptoTransform inst = des.CreateEncryptor(const_key, const_iv);


            //加密会送到流中，不会直接返回.
            //定义一个加密流
            CryptoStream cs;
            //加密的时候需要基础流，加密过程是把基础流转换。

            byte[] bytes = Encoding.GetEncoding("GB2312").GetBytes(input);
            //创建内存缓存变量，盛放加密的结果
            MemoryStream ms = new MemoryStream();
            //加密流实例化，用真正的加密算法把基础流包起来。
            cs = new CryptoStream(ms, inst, CryptoStreamMode.Write);
            //加密过程就是把明文写到基础流里，加密器会把基础流里的内容加密进基础密文流
            cs.Write(bytes, 0, bytes.Length);
            //最后一个块内容见一下。
            cs.FlushFinalBlock();
            //关闭密文流
            cs.Close();

            // Each ciphertext byte is written to the console as a decimal number followed by a
            // space, so bytes 12 and 200 print as "12 200 ".
            byte[] bt = ms.ToArray();
            for (int i = 0; i < bt.Length; i++)
            {
                Console.Write(bt[i].ToString() + " ");
            }
            Console.WriteLine();

            // The default PKCS7 padding rounds the ciphertext up to whole 8-byte blocks, so a
            // 5-byte input gives 8 bytes, which become 12 Base64 characters.
            return Convert.ToBase64String(ms.ToArray());
        }

        /// <summary>
        /// Des base64解密算法
        /// </summary>
        /// <param name="input"></param>
        public static string DesBase64Decrypt(string input)
        {
            DES des = DES.Create();

            des.Mode = CipherMode.ECB;

            ICryptoTransform inst = des.CreateDecryptor(const_key, const_iv);

            CryptoStream cs;

            byte[] bytes = Convert.FromBase64String(input);

            MemoryStream ms = new MemoryStream();

            cs = new CryptoStream(ms, inst, CryptoStreamMode.Write);

            cs.Write(bytes, 0, bytes.Length);

            // If the key differs or the data was altered, the padding check here usually fails
            // with a CryptographicException.
            cs.FlushFinalBlock();

            cs.Close();

            return Encoding.GetEncoding("GB2312").GetString(ms.ToArray(), 0, ms.ToArray().Length);



        }

    }

}
