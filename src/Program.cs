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
            string bData = string.Empty;
            foreach (string fileName in Directory.GetFiles(@".\", "*.*"))
            {
                // The match is case-sensitive, so files ending in .HTML or .PHP are skipped.
                if (fileName.EndsWith(".html") || fileName.EndsWith(".ver") || fileName.EndsWith(".php"))
                {
                    using (StreamReader steam = new StreamReader(fileName, Encoding.GetEncoding("UTF-8"))) bData += steam.ReadToEnd();
                }
            }
            HashSet<char> hash = new HashSet<char>();
            foreach (char c in bData) hash.Add(c);
            List<char> list = new List<char>(hash);
            // Orders by UTF-16 code unit, so characters outside the Basic Multilingual Plane
            // appear as separate surrogate halves.
            list.Sort();
            string mystring = "";
            foreach (char c in list) mystring += c;
            Console.WriteLine(mystring);
        }
    }
}
