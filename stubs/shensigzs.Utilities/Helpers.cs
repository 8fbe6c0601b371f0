// Replacement for the maker's own helper library (shensigzs.Utilities), which no registry serves:
// only the members that the program calls, written from their callers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace shensigzs.Utilities
{
    /// <summary>Symmetric encryption of short texts, such as the stored account passwords.</summary>
    public class AlgorithmHelper
    {
        private static readonly byte[] Salt = Encoding.UTF8.GetBytes("shensigzs.Utilities");

        private static Aes CreateAes()
        {
            var aes = Aes.Create();
            using (var derive = new Rfc2898DeriveBytes("AlgorithmHelper", Salt, 1000))
            {
                aes.Key = derive.GetBytes(32);
                aes.IV = derive.GetBytes(16);
            }
            return aes;
        }

        /// <summary>Encrypts the text to Base64; an empty text stays empty.</summary>
        public string EncryptString(string text)
        {
            if (string.IsNullOrEmpty(text)) return "";
            using (var aes = CreateAes())
            using (var encryptor = aes.CreateEncryptor())
            {
                var bytes = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        /// <summary>Decrypts Base64 text made by EncryptString; an empty text stays empty.</summary>
        public string DecryptString(string text)
        {
            if (string.IsNullOrEmpty(text)) return "";
            using (var aes = CreateAes())
            using (var decryptor = aes.CreateDecryptor())
            {
                var bytes = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }
    }

    /// <summary>Reads an INI file.</summary>
    public class INIFileHelper
    {
        private readonly string path;

        public INIFileHelper(string path) { this.path = path; }

        /// <summary>The value of key in [section], or "" when the file, section or key is missing.</summary>
        public string IniReadValue(string section, string key)
        {
            if (!File.Exists(path)) return "";
            var current = "";
            foreach (var raw in File.ReadAllLines(path))
            {
                var line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                    current = line.Substring(1, line.Length - 2).Trim();
                else if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase) && line.Contains("="))
                {
                    var name = line.Substring(0, line.IndexOf('=')).Trim();
                    if (string.Equals(name, key, StringComparison.OrdinalIgnoreCase))
                        return line.Substring(line.IndexOf('=') + 1).Trim();
                }
            }
            return "";
        }
    }

    /// <summary>Message boxes.</summary>
    public static class FormHelper
    {
        public static DialogResult GeneralMbox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    /// <summary>Frees memory at once.</summary>
    public static class MemoryHelper
    {
        public static void Gc()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }

    /// <summary>Reads and writes whole files.</summary>
    public static class FileHelper
    {
        public static byte[] ReadFileToByte(string path)
        {
            return File.ReadAllBytes(path);
        }

        public static void WriteFile(byte[] data, string path, FileMode mode)
        {
            using (var stream = new FileStream(path, mode, FileAccess.Write))
                stream.Write(data, 0, data.Length);
        }
    }

    /// <summary>Downloads pictures.</summary>
    public static class ImageDown
    {
        /// <summary>The bytes at the address, sent with the cookie when there is one.</summary>
        public static byte[] DownLoadPic(string url, string cookie)
        {
            using (var client = new WebClient())
            {
                if (!string.IsNullOrEmpty(cookie)) client.Headers[HttpRequestHeader.Cookie] = cookie;
                return client.DownloadData(url);
            }
        }
    }

    /// <summary>An error with a message for the user.</summary>
    public class ExceptionHelper : Exception
    {
        public ExceptionHelper(string message) : base(message) { }
    }

    public static class StringHelper
    {
        /// <summary>Cuts the text at each separator.</summary>
        public static List<string> SplitString(this string text, string separator)
        {
            return text.Split(new[] { separator }, StringSplitOptions.None).ToList();
        }
    }

    /// <summary>Random digits and letters.</summary>
    public static class RandomHelper
    {
        private static readonly Random Shared = new Random();

        private static string Pick(string chars, int length, int seed)
        {
            lock (Shared)
            {
                var random = seed == 0 ? Shared : new Random(seed);
                return new string(Enumerable.Range(0, length).Select(i => chars[random.Next(chars.Length)]).ToArray());
            }
        }

        /// <summary>length random digits; a seed of 0 means unseeded.</summary>
        public static string RandomNum(int length, int seed) { return Pick("0123456789", length, seed); }

        /// <summary>length random lower-case letters; a seed of 0 means unseeded.</summary>
        public static string RandomLetter(int length, int seed) { return Pick("abcdefghijklmnopqrstuvwxyz", length, seed); }
    }

    /// <summary>Builds request bodies.</summary>
    public static class StreamHelper
    {
        /// <summary>The head text, the data and the foot text as one byte array (UTF-8 texts).</summary>
        public static byte[] DataToByte(string head, string foot, byte[] data)
        {
            var headBytes = Encoding.UTF8.GetBytes(head);
            var footBytes = Encoding.UTF8.GetBytes(foot);
            return headBytes.Concat(data).Concat(footBytes).ToArray();
        }
    }
}
