/*
 * Parses flight segment lines out of multi-line text with PnrSegmentHandler, which collects them
 * in a fresh SimplePnrInfo whose PnrSegments is returned.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace TextResolverStandard.Resolver.PNR
{
    using Dtos;
    using Handler;
    using Common.Base;

    public class SegmentResolver
    {
        public List<PnrSegment> Resolver(string line)
        {
            Regex regex1 = new Regex("[A-Z0-9]{2}[0-9]{3,}\\s+[A-Z]{1}");
            Regex regex2 = new Regex("[A-Z0-9]{2}[0-9]{3,}\\s+[A-Z]{1}[0-9]{1}");
            string[] segments = line.Split(new char[2] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
            SimplePnrInfo simplePnrInfo = new SimplePnrInfo();
            PnrSegmentHandler pnrSegmentHandler = new PnrSegmentHandler(simplePnrInfo);
            for (int i = 0; i < segments.Length; i++)
            {
                var segmentline = Addition(segments[i]);
                // A line must contain a two-character carrier, three or more digits, whitespace
                // and a letter, and it must not contain "ABCDEFG".
                if ((regex1.IsMatch(segmentline) || regex2.IsMatch(segmentline)) && segmentline.IndexOf("ABCDEFG") == -1)
                    pnrSegmentHandler.HandlerResolver(new EtermTextInfo() { CurrentTextLine = segmentline });
            }
            return simplePnrInfo.PnrSegments;
        }
        public string Addition(string segmentline)
        {
            // Gives each line an item prefix with two spaces after the dot: "CA1501 Y" becomes "1.
            // CA1501 Y" and "2.CA1501" becomes "2.  CA1501"; every '.' in the line is widened, not
            // only the first.
            if (segmentline.IndexOf(".") == -1)
            {
                segmentline = "1.  " + segmentline;
            }
            else if (segmentline.IndexOf(".  ") == -1)
            {
                segmentline = segmentline.Replace(".", ".  ");
            }
            return segmentline;
        }
    }
}
