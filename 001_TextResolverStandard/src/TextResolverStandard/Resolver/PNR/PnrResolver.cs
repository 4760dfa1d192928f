/*
 * Parses upper-cased PNR text line by line. SimplePnrResolver offers each line to every
 * IPnrBaseHandler subclass, all built over one shared SimplePnrInfo, and runs only the matching
 * handler with the lowest ResolverSort, so the handlers build up the result in line order.
 * GetSSRAndOSIText separately collects the SSR FOID, DOCS and DOCA lines and the OSI lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace TextResolverStandard.Resolver.PNR
{
    using Common;
    using Common.Base;
    using Dtos;
    using Handler;

    public class PnrResolver
    {
        /// <summary>
        ///  简易解析
        /// </summary>
        /// <param name="pnrText"></param>
        /// <returns></returns>
        public SimplePnrInfo SimplePnrResolver(string pnrText)
        {
            pnrText = pnrText.ToUpper();
            SimplePnrInfo simplePnrInfo = new SimplePnrInfo() { WholeText = pnrText };
            var pnrLines = pnrText.Filter().EtermRecSplit();

            for (int i = 0; i < pnrLines.Count; i++)
            {
                // Trailing '+' and then '-' characters are stripped from the text the handlers
                // match on, while the untrimmed line is kept as OriginalCurrentTextLine.
                var currentLine = pnrLines[i].TrimEnd('+').TrimEnd('-').Trim();
                var preline = i == 0 ? "" : pnrLines[i - 1].Replace("\n", string.Empty);
                var handlerTypes = CreateClassFactory.GetAllSubclass<IPnrBaseHandler>();
                EtermTextInfo etermTextInfo = new EtermTextInfo()
                {
                    CurrentTextLine = currentLine,
                    PreTextLine = preline,
                    OriginalCurrentTextLine = pnrLines[i]
                };

                // Each handler type is built once to test IsMatch and again for the selected one,
                // so the handler that runs is a fresh instance, and state carries over only
                // through the SimplePnrInfo. OrderBy is stable, so ties in ResolverSort keep the
                // order of handlerTypes.
                var handler = handlerTypes
                    .Where(o => CreateClassFactory.CreateTypeObject<SimplePnrInfo, PnrBaseHandler>(o, simplePnrInfo).IsMatch(etermTextInfo))
                    .Select(o => CreateClassFactory.CreateTypeObject<SimplePnrInfo, PnrBaseHandler>(o, simplePnrInfo)).OrderBy(o => o.ResolverSort).FirstOrDefault();
                handler?.HandlerResolver(etermTextInfo);
            }

            return simplePnrInfo;
        }

        public List<string> GetSSRAndOSIText(string pnrText)
        {
            List<string> returnList = new List<string>();
            pnrText = pnrText.ToUpper();
            // Unlike SimplePnrResolver, this method does not pass the text through Filter before
            // splitting.
            var pnrLines = pnrText.EtermRecSplit();
            //SSR FOID
            //SSR DOCS
            //OSI
            Regex regexSsrFoid = new Regex("[0-9]{1,}\\.{1}SSR FOID");
            Regex regexSsrDocs = new Regex("[0-9]{1,}\\.{1}SSR DOCS");
            Regex regexSsrDoca = new Regex("[0-9]{1,}\\.{1}SSR DOCA");
            Regex regexOsi = new Regex("[0-9]{1,}\\.{1}OSI");

            foreach (var item in pnrLines)
            {
                //SSR - foid
                IfMatchAddToList(returnList, regexSsrFoid, item, "SSR FOID");
                //SSR - docs
                IfMatchAddToList(returnList, regexSsrDocs, item, "SSR DOCS");
                //SSR - DOCA XT CTCT
                IfMatchAddToList(returnList, regexSsrDoca, item, "SSR DOCA");
                //OSI
                IfMatchAddToList(returnList, regexOsi, item, "OSI");
            }
            return returnList;
        }

        public void IfMatchAddToList(List<string> list, Regex regex, string line, string key)
        {
            if (regex.IsMatch(line))
            {
                // Keeps the line from the key onward and drops the item number, e.g. "5.OSI X"
                // gives "OSI X".
                list.Add(line.Substring(line.IndexOf(key)));
            }
        }
    }
}
