/*
 * Turns a numbered name line of a PNR into a PassengerInfo and appends it to the shared
 * SimplePnrInfo, but only until the first segment is recorded. The name text has an appellation, a
 * child code or a special code taken off its end, tried in that order. The line is dropped when it
 * matches a long fixed code pattern, or when its surname is an excluded group key or contains a
 * hyphen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using TextResolverStandard.Common;
using TextResolverStandard.Common.Base;
using TextResolverStandard.Resolver.PNR.Dtos;

namespace TextResolverStandard.Resolver.PNR.Handler
{
    public class PnrPassengerHandler : PnrBaseHandler, IPnrBaseHandler
    {
        public PnrPassengerHandler(SimplePnrInfo simplePnrInfo) : base(simplePnrInfo)
        {
            this.ResolverSort = 2;
        }

        public override void HandlerResolver(EtermTextInfo textInfo)
        {
            PassengerInfo passengerInfo = GetOnePassengerInfo(textInfo);
            if (passengerInfo != null)
            {
                this.SimplePnrInfo.PassengerInfos.Add(passengerInfo);
            }
        }
        public override bool IsMatch(EtermTextInfo textInfo)
        {
            // Once any segment is in SimplePnrInfo, later lines are no longer taken as passengers,
            // so name lines must come before segment lines.
            if (SimplePnrInfo.PnrSegments != null && SimplePnrInfo.PnrSegments.Count > 0)
            {
                return false;
            }
            return true;
        }

        public PassengerInfo GetOnePassengerInfo(EtermTextInfo textInfo)
        {
            string line = textInfo.CurrentTextLine;

            var lineParts = line.Split(new char[] { '.' });
            // A line with no '.' gives no passenger; only the part between the first and second
            // dot is used, e.g. "1.ZHANG/SAN" gives index "1" and name text "ZHANG/SAN".
            if (lineParts.Length < 2)
                return null;

            var nameAndAppellation = !string.IsNullOrEmpty(this.SimplePnrInfo.PnrCode) ? lineParts[1].Replace(this.SimplePnrInfo.PnrCode, "").Trim() : lineParts[1].Trim();

            string appellation = string.Empty;
            // The first configured appellation that ends the upper-cased name text wins; the
            // config entries are compared as written, so only upper-case entries can match.
            foreach (string item in from app in TextResolverConfig._Appellations.Split(new char[]
            {
                ','
            })
                                    where nameAndAppellation.ToUpper().EndsWith(app)
                                    select app)
            {
                appellation = item;
                break;
            }
            string index = line.Split(new char[]
            {
                '.'
            })[0];
            string childAppellation = string.Empty;
            bool isChild = false;
            string[] childAppellations = TextResolverConfig._ChildAppellations.Split(new char[]
            {
                ','
            });
            for (int i = 0; i < childAppellations.Length; i++)
            {
                string childCode = childAppellations[i];
                if (nameAndAppellation.ToUpper().EndsWith(childCode))
                {
                    int appos = nameAndAppellation.LastIndexOf(childCode, StringComparison.Ordinal);
                    childAppellation = nameAndAppellation.Substring(appos);
                    isChild = true;
                    break;
                }
                else
                {
                    // Without a suffix match, a child code followed by a date in parentheses, such
                    // as (05MAR18), is searched for anywhere in the text; this branch does not
                    // break, so a later code can replace the result, while a suffix match ends the
                    // loop.
                    string pattern = childCode + "\\([0-9]{2}[A-Z]{3}[0-9]{2}\\)";
                    Regex regex = new Regex(pattern);
                    if (regex.IsMatch(nameAndAppellation))
                    {
                        childAppellation = regex.Match(nameAndAppellation).Value;
                        childAppellation = childAppellation.Remove(childAppellation.IndexOf("("));
                        isChild = true;
                    }
                }
            }
            string specialAppellation = string.Empty;
            foreach (var item in TextResolverConfig._SpecialAppellationCodes.Split(',').Where(item => nameAndAppellation.ToUpper().EndsWith(item)))
            {
                int appos = nameAndAppellation.LastIndexOf(item, StringComparison.Ordinal);
                specialAppellation = nameAndAppellation.Substring(appos);
                break;
            }

            string returnName;

            // An appellation found once is removed by Replace; one that repeats is cut at its last
            // occurrence, so an earlier occurrence inside the name stays. The count treats the
            // appellation as a regex pattern.
            if (!string.IsNullOrEmpty(appellation))
            {
                MatchCollection matches = Regex.Matches(nameAndAppellation, appellation);
                if (matches.Count == 1)
                {
                    returnName = nameAndAppellation.Replace(appellation, string.Empty).Trim();
                }
                else
                {
                    int lastIndex = nameAndAppellation.LastIndexOf(appellation);
                    returnName = nameAndAppellation.Remove(lastIndex).Trim();
                }
            }
            else if (!string.IsNullOrEmpty(childAppellation))
            {
                // Cutting at the last child code drops the code and anything after it, such as the
                // date, and the code then serves as the appellation.
                int childIndex = nameAndAppellation.LastIndexOf(childAppellation);
                returnName = nameAndAppellation.Remove(childIndex).Trim();
                appellation = childAppellation;
            }
            else if (!string.IsNullOrEmpty(specialAppellation))
            {
                returnName = nameAndAppellation.Remove(nameAndAppellation.LastIndexOf(specialAppellation, StringComparison.Ordinal)).Trim();
                appellation = specialAppellation;
            }
            else
            {
                returnName = nameAndAppellation;
            }
            string surname = "";
            int slashIndex = returnName.IndexOf('/');
            if (slashIndex > -1)
            {
                surname = returnName.SubstringIf(0, slashIndex);
            }

            Regex filterPnrNo = new Regex("[a-zA-Z0-9]{2}\\d{3,4}[a-zA-Z]{3}\\d{2}[a-zA-Z]{11}[0-9]{9}");
            string filterText = textInfo.CurrentTextLine.Replace(" ", "");
            bool isPassengerText = (SimplePnrInfo.PnrSegments == null || SimplePnrInfo.PnrSegments.Count == 0) && !filterPnrNo.IsMatch(filterText);

            // An empty surname passes, while a surname listed in Define.EtermNameGroupExcludeKeys
            // or containing "-" rejects the line.
            if (isPassengerText && (string.IsNullOrEmpty(surname) || !Define.EtermNameGroupExcludeKeys.Contains(surname) && !surname.Contains("-")))
            {
                // int.Parse throws when the text before the first dot is not a number; Name joins
                // the bare name and the appellation with a single space.
                PassengerInfo passengerInfo = new PassengerInfo() { ID = int.Parse(index), Name = string.Format("{0}{1}", returnName, !string.IsNullOrEmpty(appellation) ? string.Format(" {0}", appellation) : string.Empty), Appellation = appellation, PassengerType = isChild ? PassengerType.Child : PassengerType.Adult };
                return passengerInfo;
            }

            return null;
        }
    }
}
