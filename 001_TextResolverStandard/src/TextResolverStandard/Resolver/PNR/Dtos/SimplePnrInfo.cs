/*
 * Result filled across handler calls for one PNR text: the PNR code, the passengers and segments
 * in the order they are added, and flags that the handlers raise.
 */
using System.Collections.Generic;
using TextResolverStandard.Common.Base;

namespace TextResolverStandard.Resolver.PNR.Dtos
{
    public class SimplePnrInfo : TextBase
    {
        public string PnrCode { get; set; }

        public List<PassengerInfo> PassengerInfos { get; set; } = new List<PassengerInfo>();

        public List<PnrSegment> PnrSegments { get; set; } = new List<PnrSegment>();

        public bool IsShareAirLine { get; set; } = false;

        public bool IsExistOpen { get; set; } = false;

        public bool IsNative { get; set; } = false;
    }
}
