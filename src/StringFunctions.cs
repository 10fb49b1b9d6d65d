/*
 * Splits one line of comma-separated text into fields, keeping commas that sit inside double
 * quotes.
 */
using System.Collections.Generic;
using System.Text;

namespace ZalleDor
{
    public static class StringFunctions
    {
        // Splits at each comma outside double quotes; the quotes are dropped.
        public static List<string> ParseCommaDelimitedData(string line)
        {
            List<string> values = new List<string>();
            StringBuilder value = new StringBuilder();
            bool quoted = false;
            foreach (char c in line)
            {
                if (c == '"')
                {
                    // Each quote flips the state and is never kept, so a"b"c gives abc.
                    quoted = !quoted;
                }
                else if (c == ',' && !quoted)
                {
                    values.Add(value.ToString());
                    value.Clear();
                }
                else
                {
                    value.Append(c);
                }
            }
            // The last field is added after the loop, so an empty line yields one empty field and
            // "a," yields "a" and "".
            values.Add(value.ToString());
            return values;
        }
    }
}
