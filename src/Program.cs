using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace UniqueTextCharacter
{
    class Program
    {
        static void Main(string[] args)
        {
            string text = string.Empty;
            foreach (string fileName in Directory.GetFiles(@".\", "*.*"))
            {
                // The match ignores case, as on Windows, so files ending in .HTML or .PHP are read too.
                if (fileName.EndsWith(".html", StringComparison.OrdinalIgnoreCase) || fileName.EndsWith(".ver", StringComparison.OrdinalIgnoreCase) || fileName.EndsWith(".php", StringComparison.OrdinalIgnoreCase))
                {
                    using (StreamReader stream = new StreamReader(fileName, Encoding.GetEncoding("UTF-8"))) text += stream.ReadToEnd();
                }
            }
            HashSet<char> hash = new HashSet<char>();
            foreach (char c in text) hash.Add(c);
            List<char> list = new List<char>(hash);
            list.RemoveAll(char.IsSurrogate);
            // Orders by UTF-16 code unit, so characters outside the Basic Multilingual Plane
            // are taken out above and appended whole, by code point, after the loop below.
            list.Sort();
            string characters = "";
            foreach (char c in list) characters += c;
            SortedSet<int> codePoints = new SortedSet<int>();
            for (int i = 0; i < text.Length - 1; i++) if (char.IsSurrogatePair(text[i], text[i + 1])) codePoints.Add(char.ConvertToUtf32(text[i], text[i + 1]));
            foreach (int codePoint in codePoints) characters += char.ConvertFromUtf32(codePoint);
            Console.WriteLine(characters);
        }
    }
}
