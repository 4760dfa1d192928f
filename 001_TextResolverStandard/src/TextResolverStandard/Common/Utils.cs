/*
 * Small regex and space helpers. Regex matching here is case-insensitive in GetRegexCollection but
 * case-sensitive in IsRegexValidate.
 */
using System.Linq;
using System.Text.RegularExpressions;

namespace TextResolverStandard.Common
{
    static class Utils
    {
        /// <summary>
        ///  get regex collection by specific regex string
        /// </summary>
        public static MatchCollection GetRegexCollection(string regex, string validatedtext)
        {
            // With ExplicitCapture, only named groups capture; unnamed parentheses only group.
            MatchCollection mc = Regex.Matches(validatedtext, regex, RegexOptions.ExplicitCapture | RegexOptions.IgnoreCase);

            return mc;
        }



        /// <summary>
        /// is match regex string
        /// </summary>
        public static bool IsRegexValidate(string regstr, string validatedstr)
        {
            // A new Regex is built on every call.
            Regex reg = new Regex(regstr);
            return reg.IsMatch(validatedstr);
        }

        /// <summary>
        /// 移除所有空白字符
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string GetNoEmptyString(this string text)
        {
            // Only the space character is removed, while tabs and line breaks stay; "A B  C"
            // becomes "ABC".
            string[] basicStringArray = text.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
            return basicStringArray.Aggregate(string.Empty, (current, str) => current + str);
        }
    }
}
