/*
 * String helpers for raw Eterm PNR text. Filter strips known header and trailer markers, turns
 * every kind of line break into a single carriage return and puts one at the front. EtermRecSplit
 * then cuts that text at carriage returns into records. It splits lines that hold several numbered
 * items and joins wrapped continuation lines onto the record before them. The SubstringIf
 * overloads are lenient substrings used here and by the segment handler, where a line may be
 * shorter than expected.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace TextResolverStandard.Common
{
    public static class StringExtension
    {
        /// <summary>
        /// The length is clamped when the string is too short, so "ABCDE".SubstringIf(3, 5) gives
        /// "DE"; startIndex itself must not exceed the string length.
        /// </summary>
        public static string SubstringIf(this string str, int startIndex, int length)
        {
            if (str.Length < startIndex + length)
            {
                return str.Substring(startIndex);
            }
            return str.Substring(startIndex, length);
        }


        /// <summary>
        /// The whole string is returned unchanged when startIndex is zero, negative or past the
        /// end, so "ABC".SubstringIf(5) is "ABC", not an empty string.
        /// </summary>
        public static string SubstringIf(this string str, int startIndex)
        {
            if (str.Length >= startIndex && startIndex > 0)
            {
                return str.Substring(startIndex);
            }
            return str;
        }

        /// <summary>
        /// 把PNR文本根据 #1R#1N#1A#1M#1L#1Q#1C#1K#1T
        /// </summary>
        /// <param name="pnrText"></param>
        /// <returns></returns>
        public static IList<string> EtermRecSplit(this string pnrText)
        {
            pnrText = pnrText.Replace("\u0010", Define.EtermLineBreak); //PNR头部会出现隐藏字符 U+0010
            IList<string> result = new List<string>();
            Regex regex = new Regex(Define.EtermLineBreak);

            // Matches the start of a numbered item: an optional space or digit, one or two digits,
            // a dot, then a CJK character, a capital letter, a space or '*', as in " 1.Z" or
            // "12.A".
            Regex regexsegment = new Regex(@"(\s?|[1-9]{1})[0-9]{1,2}\.([\u4e00-\u9fa5]|[A-Z]| |\*{1})");
            if (regexsegment.IsMatch(pnrText))
            {
                MatchCollection mc = regex.Matches(pnrText);
                // With a single separator the loop runs once and keeps everything from that
                // separator to the end, the separator included, as one record.
                if (mc.Count == 1)
                {
                    for (int i = 0; i < mc.Count; i++)
                    {
                        int current = mc[i].Index;
                        string recstr;
                        if (i + 1 < mc.Count)
                        {
                            int length = mc[i + 1].Index - mc[i].Index;
                            recstr = pnrText.SubstringIf(current, length);
                            if (!recstr.StartsWith("0."))
                                result.Add(recstr);
                        }
                        else
                        {
                            recstr = pnrText.SubstringIf(current);
                            result.Add(recstr);
                        }
                    }
                }
                else
                {
                    // A closing separator lets the last line be split, glued and trimmed like the
                    // others.
                    pnrText += Define.EtermLineBreak;
                    mc = regex.Matches(pnrText);
                    for (int i = 0; i < mc.Count; i++)
                    {

                        // Text before the first separator is never read, which is why Filter
                        // starts its output with one.
                        int current = mc[i].Index;
                        string recstr;
                        if (i + 1 < mc.Count)
                        {
                            int length = mc[i + 1].Index - mc[i].Index;
                            // Each record is the text between two separators, with the separator
                            // removed and trailing '+' and then '-' characters trimmed, so "AB+-"
                            // becomes "AB+".
                            recstr = pnrText.SubstringIf(current, length).Replace(Define.EtermLineBreak, string.Empty).TrimEnd('+').TrimEnd('-');
                            if (recstr.StartsWith(" 0."))
                            {
                                continue;
                            }

                            MatchCollection mcSegment = regexsegment.Matches(recstr);
                            // A line holding several item starts is cut at each match, and any
                            // text before the first match is dropped: " 1.AAA/BBB 2.CCC/DDD"
                            // yields " 1.AAA/BBB" and " 2.CCC/DDD".
                            if (mcSegment.Count > 1)
                            {
                                for (int j = 0; j < mcSegment.Count; j++)
                                {
                                    int subcurrent = mcSegment[j].Index;
                                    string subrecstr;
                                    if (j + 1 < mcSegment.Count)
                                    {
                                        length = mcSegment[j + 1].Index - mcSegment[j].Index;
                                        subrecstr = recstr.SubstringIf(subcurrent, length);
                                        if (!string.IsNullOrEmpty(subrecstr))
                                            result.Add(subrecstr);
                                    }
                                    else
                                    {
                                        subrecstr = recstr.SubstringIf(subcurrent);
                                        if (!string.IsNullOrEmpty(subrecstr))
                                            result.Add(subrecstr);
                                    }
                                }

                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(recstr.Trim()))
                                {
                                    // A line with one item start, or one containing ABCDEFG,
                                    // becomes its own record. Any other non-blank line except a
                                    // lone "pn" is glued, trimmed, onto the previous record as a
                                    // continuation, or dropped if there is no record yet.
                                    if (mcSegment.Count > 0 || recstr.Contains("ABCDEFG"))
                                        result.Add(recstr);
                                    else if (recstr.Trim().ToLower() != "pn")
                                    {
                                        if (result.Count > 0)
                                        {
                                            result[result.Count - 1] = result[result.Count - 1].Trim() + recstr.Trim();
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The last separator is the one appended above, so this tail is empty
                            // and is not added.
                            recstr = pnrText.SubstringIf(current).Replace(Define.EtermLineBreak, string.Empty);
                            if (!string.IsNullOrEmpty(recstr))
                                result.Add(recstr);
                        }
                    }
                }
            }
            else
            {
                result = pnrText.Split(new[] { '\r' }, System.StringSplitOptions.RemoveEmptyEntries);
            }
            return result;
        }

        public static string Filter(this string pnrText)
        {
            /* 去掉如下信息
                #1R1N1# PN
             */
            int index = pnrText.ToUpper().IndexOf("#1R1N1# PN ");
            if (index > -1)
            {
                // When the marker is found, the whole text is upper-cased and ten characters are
                // removed, which leaves in place the space that followed the marker.
                pnrText = pnrText.ToUpper().Remove(index, 10);
            }
            int indexQte = pnrText.ToUpper().IndexOf("QTE:");
            if (indexQte > -1)
            {
                // Everything from "QTE:", matched in any case, to the end of the text is cut off.
                pnrText = pnrText.Remove(indexQte);
            }
            if (pnrText.Contains(Define.EtermPnrHeaderString))
            {
                pnrText = pnrText.Replace(Define.EtermPnrHeaderString, string.Empty);
            }
            if (pnrText.Contains(Define.EtermTicketedPnrString))
            {
                pnrText = pnrText.Replace(Define.EtermTicketedPnrString, string.Empty);
            }

            if (pnrText.Contains(Define.EtermMTicketSuccessString))
            {
                pnrText = pnrText.Replace(Define.EtermMTicketSuccessString, string.Empty);
            }
            // "\r\n" is replaced before "\n", so a Windows line break becomes one separator rather
            // than two; the leading separator lets EtermRecSplit read the first line.
            return $"{Define.EtermLineBreak}{pnrText.Replace("#1R1N1#", Define.EtermLineBreak).Replace("\r\n", Define.EtermLineBreak).Replace("\n", Define.EtermLineBreak)}";
        }
    }
}
