using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

namespace LormeTec.Primero.Helpers
{
    public static class StringExtension
    {
        /// <summary>
        /// Deletes the file when it is there; a file that cannot be deleted stays.
        /// </summary>
        public static void DeleteFile(this string path)
        {
            try
            {
                if (File.Exists(path)) File.Delete(path);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        public static void DeleteDirectory(this string path)
        {
            try
            {
                if (Directory.Exists(path)) Directory.Delete(path, true);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// The text without surrounding blanks, "" for null.
        /// </summary>
        public static string ValueCheck(this string value)
        {
            return (value ?? "").Trim();
        }

        public static string GeneratePassword(int lowercase, int uppercase, int digits)
        {
            var chars = Pick("abcdefghijkmnpqrstuvwxyz", lowercase)
                .Concat(Pick("ABCDEFGHJKLMNPQRSTUVWXYZ", uppercase))
                .Concat(Pick("23456789", digits));
            return new string(chars.OrderBy(c => Next(int.MaxValue)).ToArray());
        }

        private static char[] Pick(string alphabet, int count)
        {
            return Enumerable.Range(0, count).Select(i => alphabet[Next(alphabet.Length)]).ToArray();
        }

        private static int Next(int max)
        {
            var bytes = new byte[4];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(bytes);
            return (int)(BitConverter.ToUInt32(bytes, 0) % (uint)max);
        }

        /// <summary>
        /// Sets each string property that is null to "", so that a new object can be edited and
        /// compared at once.
        /// </summary>
        public static void ValidateProperties(this object item)
        {
            foreach (var property in item.GetType().GetProperties().Where(p => p.PropertyType == typeof(string) && p.CanRead && p.CanWrite))
                if (property.GetValue(item) == null)
                    property.SetValue(item, "");
        }
    }
}
