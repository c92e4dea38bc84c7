/*
 * Helpers for reading files and splitting text: backslash paths are mapped to the local separator
 * before each check or read, and comma lines are split into fields.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalleDor
{
    public static class FileFunctions
    {
        private static string LocalPath(string path)
        {
            // Only backslashes are converted; forward slashes pass through unchanged.
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }

        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(LocalPath(path));
        }

        public static bool FileExists(string path)
        {
            return File.Exists(LocalPath(path));
        }

        public static List<string> ReadAsciiFile(string path, bool skipBlankLines)
        {
            List<string> lines = new List<string>();
            foreach (string line in File.ReadAllLines(LocalPath(path), Encoding.ASCII))
            {
                // Whitespace-only lines count as blank, but kept lines stay untrimmed.
                if (!skipBlankLines || line.Trim() != "")
                { lines.Add(line); }
            }
            return lines;
        }
    }

    public static class StringFunctions
    {
        public static List<string> ParseCommaDelimitedData(string line)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            foreach (char c in line)
            {
                // Quotes toggle quoting and are dropped, so "Austin, Texas" stays one field
                // without its quotes.
                if (c == '"')
                { quoted = !quoted; }
                else if (c == ',' && !quoted)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else
                { field.Append(c); }
            }
            // The final field is added after the loop, so an empty line yields one empty field.
            fields.Add(field.ToString());
            return fields;
        }
    }
}
