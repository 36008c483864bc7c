/*
 * Produces a new random GUID string, choosing its text layout from a one-character code.
 */
using System;

namespace lanvevio.Core
{
    public class StrHelper
    {
        /// <summary>
        ///生成GUID
        /// </summary>
        /// <param name="type">1:N 2:D 3:B 4:P</param>
        /// <returns></returns>
        public static string CreateGUID(string type)
        {
            string res = "";
            // The code maps to a .NET format specifier: "1" gives 32 digits with no hyphens, "2"
            // hyphenated groups, "3" the same in braces, "4" in parentheses; any other value, null
            // included, falls to default like "1".
            switch (type)
            {
                case "1":
                    res = Guid.NewGuid().ToString("N");
                    break;
                case "2":
                    res = Guid.NewGuid().ToString("D");
                    break;
                case "3":
                    res = Guid.NewGuid().ToString("B");
                    break;
                case "4":
                    res = Guid.NewGuid().ToString("P");
                    break;
                default:
                    res = Guid.NewGuid().ToString("N");
                    break;
            }
            return res;
        }
    }
}
