/*
 * Builds a machine-bound serial number: the BIOS number from HardwareInfo is hashed into a
 * ten-character code. GetSerialNumber encrypts that code with DES into Base64, and
 * GetDecryptSerialNumber turns such text back into plain text. A stored serial is read and cleared
 * through HelperSetting under the SerialNumber key. AutoCheck runs one of five IRegedit checks
 * picked by GetRandom. Encrypt and Decrypt derive the key and IV the same way, so text from one
 * can be read by the other.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.IO;

namespace 天天抽奖软件.Class.Regedit
{
    public class HelperRegedit
    {
        /// <summary>
        /// Built on first use by GetCheck and shared by all later calls.
        /// </summary>
        private static List<IRegedit> listRegedit;

        public static IRegedit GetCheck()
        {
            if (listRegedit == null || listRegedit.Count == 0)
            {
                listRegedit = new List<IRegedit>();
                listRegedit.Add(new Check0());
                listRegedit.Add(new Check1());
                listRegedit.Add(new Check2());
                listRegedit.Add(new Check3());
                listRegedit.Add(new Check4());
            }
            // GetRandom's max is inclusive, so with five checks the index is drawn from 0 to 4.
            IRegedit a = listRegedit[GetRandom(0, listRegedit.Count - 1)];
            return a;
        }
        public static bool AutoCheck()
        {
            return GetCheck().Check();
        }

        /// <summary>
        /// 获取计算机BIOS信息
        /// </summary>
        /// <returns></returns>
        public static string GetBIOSNumberDiyMD5()
        {
            string BIOSNumber = "";
            HardwareInfo h = new HardwareInfo();
            BIOSNumber = h.GetBIOSNumber();
            return GetMD5_10(BIOSNumber);
        }
        public static string GetMD5_10(string _str)
        {
            string md5 = "";
            md5 = _str;
            // Each round hashes the previous round's text as Encoding.Default bytes and writes the
            // 16-byte MD5 as 32 hex digits. It keeps the first 10, so the next round hashes those
            // 10 characters, and the result is always 10 uppercase hex digits.
            for (int i = 0; i < 10; i++)
            {
                byte[] bytes = Encoding.Default.GetBytes(md5);
                MD5 c = new MD5CryptoServiceProvider();
                byte[] retVal = c.ComputeHash(bytes);
                md5 = BitConverter.ToString(retVal).Replace("-", "");
                md5 = md5.Substring(0, 10).ToUpper();
            }
            return md5.Substring(0, 10).ToUpper();
        }
        /// <summary>
        /// 到注册表中读取信息
        /// </summary>
        /// <returns></returns>
        public static string GetRegeditSerialNumber()
        {
            string SerialNumber = "";
            try
            {
                // Any exception from the settings store counts as having no serial, which gives an
                // empty string.
                SerialNumber = HelperSetting.LoadSetting("SerialNumber", "");
            }
            catch 
            {
                SerialNumber = "";
            }
            return SerialNumber;
        }

        /// <summary>
        /// 删除注册表中的信息
        /// </summary>
        public static void DeleteRegeditSerialNumber()
        {
            try
            {
                // Clearing stores an empty string rather than removing the key, and any failure is
                // ignored.
                HelperSetting.SaveSetting("SerialNumber", "");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 随机数
        /// </summary>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public static int GetRandom(int min, int max)
        {
            try
            {
                long tick = DateTime.Now.Ticks;
                int num = 0;
                // Each of the 100 rounds reseeds Random from the tick count times the round
                // number. It then moves the tick on by a value from another Random seeded on it.
                // Only the last round's draw is returned.
                for (int i = 0; i < 100; i++)
                {
                    Random ramdom = new Random(((int)tick) * (i + 1));
                    // max + 1 makes max inclusive, because Random.Next excludes its upper bound.
                    // If min is greater than max, Next throws and the catch returns 0.
                    num = ramdom.Next(min, max + 1);
                    tick += new Random((int)tick).Next(97876543);
                }
                return num;
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// 获取随机一个序列号
        /// </summary>
        /// <returns></returns>
        public static string GetSerialNumber()
        {
            string data = GetBIOSNumberDiyMD5();
            string encoding = "";
            encoding = Encrypt(password, data);
            return encoding;
        }
        public static string GetDecryptSerialNumber(string _str) 
        {
            try
            {
                // Bad Base64, a wrong key or any other failure gives an empty string instead of an
                // exception.
                return Decrypt(password, _str);
            }
            catch
            {
                return "";
            }
        }
        private static string password = "test";

        /// <summary>
        /// Encrypts plain text using the specified password.
        /// </summary>
        /// <param name="password">The Password.</param>
        /// <param name="cleartext">The plain text.</param>
        /// <returns>encrypted text</returns>
        private static string Encrypt(string password, string cleartext)
        {
            //init parameters
            string initParameters = "Canvas";

            string encoding;

            //create temporary byte array
            char[] tempKey = new char[8];
            char[] tempIV = new char[8];

            //adjust password to 8 bytes
            if (password.Length > 8)
            {
                password = password.Remove(8);
            }

            // The password is cut to at most 8 characters and copied into an 8-element array, so
            // the key is always the 8 bytes DES needs. The IV is built the same way from the init
            // string.
            password.CopyTo(0, tempKey, 0, password.Length);

            //adjust init parameter to 8 bytes
            if (initParameters.Length > 8)
            {
                initParameters = initParameters.Remove(8);
            }

            initParameters.CopyTo(0, tempIV, 0, initParameters.Length);

            //data validation
            if (cleartext == null)
            {
                // A null input gives an empty string, not cipher text.
                return String.Empty;
            }

            //encrypt data
            SymmetricAlgorithm sa = new DESCryptoServiceProvider();

            sa.Key = System.Text.Encoding.ASCII.GetBytes(tempKey);
            sa.IV = System.Text.Encoding.ASCII.GetBytes(tempIV);

            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, sa.CreateEncryptor(), CryptoStreamMode.Write);
            StreamWriter sw = new StreamWriter(cs);

            sw.Write(cleartext);

            //clean up
            sw.Dispose();
            cs.Dispose();

            // Disposing the writer above flushes it and closes the CryptoStream, which writes the
            // final padded block. Only then does the MemoryStream hold the full cipher text, and
            // ToArray still works after the stream is closed.
            byte[] content = ms.ToArray();

            ms.Dispose();
            sa.Clear();

            //convert encrypt data to string format
            encoding = Convert.ToBase64String(content);

            return encoding;
        }

        /// <summary>
        /// Decrypts cipher text using the specified password.
        /// </summary>
        /// <param name="password">The Password.</param>
        /// <param name="ciphertext">The cipher text.</param>
        /// <returns>plain text result</returns>
        private static string Decrypt(string password, string ciphertext)
        {
            //init parameters
            string initParameters = "Canvas";
            string _result = string.Empty;
            try
            {
                //create temporary byte array
                char[] tempKey = new char[8];
                char[] tempIV = new char[8];

                //adjust password to 8 bytes
                if (password.Length > 8)
                {
                    password = password.Remove(8);
                }

                password.CopyTo(0, tempKey, 0, password.Length);

                //adjust init parameter to 8 bytes
                if (initParameters.Length > 8)
                {
                    initParameters = initParameters.Remove(8);
                }

                initParameters.CopyTo(0, tempIV, 0, initParameters.Length);

                //data validation
                if (ciphertext == null)
                {
                    return _result;
                }

                //decrypt data
                SymmetricAlgorithm sa = new DESCryptoServiceProvider();

                sa.Key = System.Text.Encoding.ASCII.GetBytes(tempKey);
                sa.IV = System.Text.Encoding.ASCII.GetBytes(tempIV);

                // Throws on text that is not valid Base64; the catch below then leaves the result
                // empty.
                byte[] cryptoByte = Convert.FromBase64String(ciphertext);

                MemoryStream ms = new MemoryStream(cryptoByte);
                CryptoStream cs = new CryptoStream(ms, sa.CreateDecryptor(), CryptoStreamMode.Read);
                // The reader here and the writer in Encrypt both use the default UTF-8 encoding,
                // so the text comes back as it was written.
                StreamReader sr = new StreamReader(cs);

                _result = sr.ReadToEnd();

                //clean up
                sr.Dispose();
                cs.Dispose();
                ms.Dispose();
                sa.Clear();
            }
            catch
            {
            }
            return _result;
        }

    }
}
