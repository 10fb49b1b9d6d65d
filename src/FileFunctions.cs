/*
 * Reads a whole file as ASCII text into lines, optionally dropping blank ones.
 */
using System.IO;
using System.Linq;
using System.Text;

namespace ZalleDor
{
    public static class FileFunctions
    {
        public static string[] ReadAsciiFile(string path, bool skipBlankLines)
        {
            string[] lines = File.ReadAllLines(path, Encoding.ASCII);
            // Lines holding only whitespace count as blank too.
            return skipBlankLines ? lines.Where(line => !string.IsNullOrWhiteSpace(line)).ToArray() : lines;
        }
    }
}
