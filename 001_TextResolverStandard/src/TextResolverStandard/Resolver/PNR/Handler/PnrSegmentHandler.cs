/*
 * Turns one itinerary line of a PNR display into a PnrSegment and appends it to the shared
 * SimplePnrInfo, where it also sets the PNR code and the IsNative, IsShareAirLine and IsExistOpen
 * flags. HandlerResolver fills in the PNR code from the previous line if none is known yet and
 * normalises the line. It then sends ARNK lines to CreatePnrSegmentByText and flight lines to
 * either the fixed-column reader or the token reader. Open lines go to the open-segment reader.
 * The flags on SimplePnrInfo are only raised here, never cleared.
 */
using System.Linq;
using System.Text.RegularExpressions;
using TextResolverStandard.Common;
using TextResolverStandard.Common.Base;
using TextResolverStandard.Resolver.PNR.Dtos;

namespace TextResolverStandard.Resolver.PNR.Handler
{
    public class PnrSegmentHandler : PnrBaseHandler, IPnrBaseHandler
    {
        public PnrSegmentHandler(SimplePnrInfo simplePnrInfo)
            : base(simplePnrInfo)
        {
            ResolverSort = 1;
        }

        public override void HandlerResolver(EtermTextInfo textInfo)
        {
            // An empty PnrCode is retried on each line. When a code is found, that text is also
            // removed from the last passenger's name.
            if (string.IsNullOrEmpty(SimplePnrInfo.PnrCode))
            {
                SimplePnrInfo.PnrCode = GetPnrCode(textInfo);
                if (!string.IsNullOrEmpty(SimplePnrInfo.PnrCode) && SimplePnrInfo.PassengerInfos.Count > 0)
                {
                    SimplePnrInfo.PassengerInfos[SimplePnrInfo.PassengerInfos.Count - 1].Name =
                        SimplePnrInfo.PassengerInfos[SimplePnrInfo.PassengerInfos.Count - 1].Name.Replace(SimplePnrInfo.PnrCode, "");
                }
            }

            string originalLine = textInfo.CurrentTextLine;
            // pnrlines is split before the rewrites below, so the tokens in pnrsegments keep the
            // unmodified text.
            string[] pnrlines = originalLine.Split('.');
            if (originalLine.Length > 25)
            {
                // Two letters, two digits, three letters, two digits and six letters become the
                // first seven characters, two spaces and the last six: "AB12CDE34FGHIJK" gives
                // "AB12CDE  FGHIJK". The length is unchanged, so later fixed columns do not shift.
                Regex regexReplace = new Regex("[A-Z]{2}[0-9]{2}[A-Z]{3}[0-9]{2}[A-Z]{6}");
                if (regexReplace.IsMatch(originalLine))
                {
                    string needToReplace = regexReplace.Match(originalLine).Value;
                    int startIndex = regexReplace.Match(originalLine).Index;
                    originalLine = string.Format("{0}{1}  {2}{3}", originalLine.Substring(0, startIndex), needToReplace.Substring(0, 7),
                        needToReplace.Substring(9), originalLine.Substring(startIndex + needToReplace.Length));
                }
            }

            // A one-digit item number gets a leading space, so " 2." and "12." put the rest of the
            // line at the same columns.
            if (pnrlines[0].Length == 1)
                originalLine = string.Format(" {0}", originalLine);

            if (pnrlines.Length > 1)
            {
                //航班号 + SEAT + 日期 + 行程 + 行动码 + 起飞时间 + 到达时间 [+日期变更标识]
                string[] pnrsegments = pnrlines[1].Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
                if (pnrsegments.Length == 0)
                    return;
                // Matches a numbered flight line: item number, dot, spaces, an optional '*', two
                // letters or digits, then digits. numberRegex looks for a flight number followed
                // by spaces and a letter-digit pair.
                Regex regex = new Regex(@"\d{1,}\.{1} {1,}\*?([0-9]|[A-Z]{1})([0-9]|[A-Z]{1})\d+");
                Regex openRegex = new Regex(@"[A-Za-z]{2}OPEN\s.*[A-Za-z]{1}.*[A-Za-z]{6}");
                Regex numberRegex = new Regex(@"[A-Z0-9]{2}[0-9]{3,}\s+[A-Z]{1}[0-9]{1}");
                PnrSegment pnrSegment = null;
                if (pnrlines[1].Trim().StartsWith("ARNK"))
                {
                    pnrSegment = CreatePnrSegmentByText(originalLine, null);
                }
                else if (regex.IsMatch(originalLine))
                {
                    // Without that letter-digit pair, the PNR is marked IsNative and the line is
                    // read by fixed columns. With the pair, lines of more than seven tokens are
                    // read by token and shorter ones by fixed columns.
                    if (!numberRegex.IsMatch(originalLine))
                    {
                        SimplePnrInfo.IsNative = true;
                        pnrSegment = ResolveSegmentByCharacterPosition(pnrsegments, originalLine);
                    }
                    else
                    {
                        if (pnrsegments.Length > 7)
                        {
                            pnrSegment = ResolveSegmentBySplitArray(textInfo, pnrsegments, originalLine);
                        }
                        else
                        {
                            pnrSegment = ResolveSegmentByCharacterPosition(pnrsegments, originalLine);
                        }
                    }
                }
                else if (openRegex.IsMatch(originalLine))
                {
                    // IsExistOpen is set even when the open reader returns null.
                    pnrSegment = ResolveOpenSegmentBySplitArray(pnrsegments, originalLine);
                    SimplePnrInfo.IsExistOpen = true;
                }
                if (pnrSegment != null)
                {
                    SimplePnrInfo.PnrSegments.Add(pnrSegment);
                }
            }
        }

        /// <summary>
        /// Uses the same two patterns as HandlerResolver (not the ARNK check), so the two must be
        /// changed together.
        /// </summary>
        public override bool IsMatch(EtermTextInfo textInfo)
        {
            Regex regex = new Regex(@"\d{1,}\.{1} {1,}\*?([0-9]|[A-Z]{1})([0-9]|[A-Z]{1})\d+");
            Regex openRegex = new Regex(@"[A-Za-z]{2}OPEN\s.*[A-Za-z]{1}.*[A-Za-z]{6}");
            return regex.IsMatch(textInfo.CurrentTextLine) || openRegex.IsMatch(textInfo.CurrentTextLine);
        }
        /// <summary>
        /// Takes the last six characters of the trimmed previous line, or the whole line when it
        /// has six characters or fewer. It returns them if they contain six uppercase letters or
        /// digits in a row: "2.AAA/BBB HX3K9P" gives "HX3K9P", and "1.AAA/BBB" gives an empty
        /// string.
        /// </summary>
        public static string GetPnrCode(EtermTextInfo textInfo)
        {
            if (string.IsNullOrEmpty(textInfo.PreTextLine))
            {
                return string.Empty;
            }
            string pnrCode = textInfo.PreTextLine.Trim().SubstringIf(textInfo.PreTextLine.Trim().Length - 6);
            Regex regex = new Regex("[A-Z0-9]{6}");
            if (regex.IsMatch(pnrCode))
            {
                return pnrCode;
            }
            return string.Empty;
        }

        /// <summary>
        /// Three tokens are flight, class and city pair; four add a date token in third place whose
        /// first two characters are dropped; any other count gives null. "ABOPEN Y AAABBB" gives
        /// AirCo "AB", DepartAirport "AAA" and ArrivalAirport "BBB".
        /// </summary>
        private PnrSegment ResolveOpenSegmentBySplitArray(string[] splitContents, string pnrTextline)
        {
            int itemNo = int.Parse(pnrTextline.SubstringIf(0, pnrTextline.IndexOf('.')));
            string airlineFlightNo = splitContents[0];
            string seat = splitContents[1];
            if (splitContents.Length == 3)
            {
                string cityInfo = splitContents[2];
                PnrSegment pnrSegment = new PnrSegment
                {
                    ItemNo = itemNo,
                    AirCo = airlineFlightNo.SubstringIf(0, 2),
                    AirNumber = "OPEN",
                    FlightNo = airlineFlightNo,
                    Seat = seat,
                    DepartAirport = cityInfo.SubstringIf(0, 3),
                    ArrivalAirport = cityInfo.SubstringIf(3, 3),
                    IsOpen = true,
                    ActionCode = "",
                    PortD = "",
                    PortA = "",
                    ArrivalTime = "",
                    DepartureTime = "",
                    Sseat = "",
                    FlightDate = ""
                };
                return pnrSegment;
            }
            else if (splitContents.Length == 4)
            {
                string cityInfo = splitContents[3];
                PnrSegment pnrSegment = new PnrSegment
                {
                    ItemNo = itemNo,
                    AirCo = airlineFlightNo.SubstringIf(0, 2),
                    AirNumber = "OPEN",
                    FlightNo = airlineFlightNo,
                    Seat = seat,
                    DepartAirport = cityInfo.SubstringIf(0, 3),
                    ArrivalAirport = cityInfo.SubstringIf(3, 3),
                    IsOpen = true,
                    ActionCode = "",
                    PortD = "",
                    PortA = "",
                    ArrivalTime = "",
                    DepartureTime = "",
                    Sseat = "",
                    FlightDate = splitContents[2].Substring(2)
                };
                return pnrSegment;
            }

            return null;
        }

        private PnrSegment ResolveSegmentBySplitArray(EtermTextInfo textInfo, string[] splitContents, string pnrTextline)
        {
            // A two-character class token keeps its first character, so "Y1" gives "Y"; any token
            // still longer than one character gives null.
            string airlineBookingLevel = splitContents[1].Length == 2 ? splitContents[1].Remove(1) : splitContents[1];
            if (airlineBookingLevel.Length == 1)
            {
                string dateInfo;
                string segmentInfo;
                // When the fourth token starts with NO and is not six characters long, the third
                // token is split instead: "AB12CDEQQXXXYYY" gives date "AB12CDE" and city pair
                // "XXXYYY". "QQXXXYYY" in the line becomes " XXXYYY", so the city pair stands as
                // its own token.
                if (splitContents[3].StartsWith("NO") && splitContents[3].Length != 6)
                {
                    dateInfo = splitContents[2].SubstringIf(0, 7);
                    segmentInfo = splitContents[2].SubstringIf(splitContents[2].Length - 6);
                    string str = splitContents[2].Remove(0, 7);
                    str = str.Remove(str.Length - 6);
                    pnrTextline = pnrTextline.Replace($"{str}{segmentInfo}", $" {segmentInfo}");
                }
                else
                {
                    dateInfo = splitContents[2];
                    segmentInfo = splitContents[3];
                }

                if ((dateInfo.Length == 5 || dateInfo.Length == 7) && segmentInfo.Length == 6)
                {
                    PnrSegment segment = CreatePnrSegmentByText(pnrTextline, textInfo, airlineBookingLevel, dateInfo, segmentInfo);
                    if (segment != null)
                    {
                        // The PNR-wide shared flag is only raised, so a later non-shared segment
                        // does not clear it.
                        if (segment.IsShareAirLine)
                            SimplePnrInfo.IsShareAirLine = segment.IsShareAirLine;
                        return segment;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Column reads need the line to reach column 47; only the two day-change columns may be
        /// missing.
        /// </summary>
        private PnrSegment ResolveSegmentByCharacterPosition(string[] splitContents, string pnrTextline)
        {
            int itemNo = int.Parse(pnrTextline.SubstringIf(0, pnrTextline.IndexOf('.')));
            //航班号 + SEAT + 日期 + 行程 + 行动码 + 起飞时间 + 到达时间 [+日期变更标识] + 修改时间
            string airlineFlightNo = splitContents[0];
            //非正则表达式进行截取字符串,主要是由于Native 下面的数据格式
            string seat = pnrTextline.Substring(12, 1);
            string date = pnrTextline.Substring(18, 5);
            string segment = pnrTextline.Substring(25, 6);
            string actionType = pnrTextline.Substring(32, 3);
            string departTime = pnrTextline.Substring(38, 4);
            string arrivalTime = pnrTextline.Substring(43, 4);
            string modifyDateStr = pnrTextline.SubstringIf(47, 2);
            // A blank or unparsable day change leaves ModifyDate at 0, while "+1" parses as 1.
            int modifyDate = 0;
            if (!string.IsNullOrEmpty(modifyDateStr.Trim()))
            {
                int.TryParse(modifyDateStr, out modifyDate);
            }

            // '*' is removed first, so "*AB1234" gives AirCo "AB" and AirNumber "1234"; BookCount
            // is the single digit after the two-letter status.
            PnrSegment pnrSegment = new PnrSegment
            {
                ItemNo = itemNo,
                FlightNo = airlineFlightNo,
                AirCo = airlineFlightNo.Replace("*", string.Empty).Substring(0, 2),
                AirNumber = airlineFlightNo.Replace("*", string.Empty).Substring(2),
                Seat = seat,
                FlightDate = date,
                DepartAirport = segment.Substring(0, 3),
                ArrivalAirport = segment.Substring(3),
                ActionCode = actionType.Substring(0, 2),
                BookCount = int.Parse(actionType.Substring(2, 1)),
                DepartureTime = departTime,
                ArrivalTime = arrivalTime,
                ModifyDate = modifyDate
            };
            SetDepartAndArrivalPort(pnrTextline, pnrSegment);
            if (!pnrSegment.IsShareAirLine && airlineFlightNo.StartsWith("*"))
            {
                pnrSegment.IsShareAirLine = true;
                SimplePnrInfo.IsShareAirLine = pnrSegment.IsShareAirLine;
            }
            return pnrSegment;
        }

        /// <summary>
        /// Tokens containing a dot are dropped, so the "2." item token disappears and position 0 is
        /// the flight number; class, date and city pair come from the arguments, not from tokens 1
        /// to 3.
        /// </summary>
        private PnrSegment CreatePnrSegmentByText(string pnrTextline, EtermTextInfo textInfo, string seatStr = "", string dateStr = "", string segmentStr = "")
        {
            string[] contents = pnrTextline.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
            var newContents = contents.Where(s => s.IndexOf('.') == -1).ToList();//避免出现点的情况
            if (newContents.Count == 0) return null;
            string item = contents[0].TrimEnd('.');
            PnrSegment pnrSegment = new PnrSegment();
            // ARNK lines skip the column read, which is why they may come with a null textInfo;
            // other lines take ports from OriginalCurrentTextLine.
            if (!pnrTextline.Contains("ARNK"))
                SetDepartAndArrivalPort(textInfo.OriginalCurrentTextLine, pnrSegment);
            for (int i = 0; i < newContents.Count; i++)
            {
                if (i == 0)
                {
                    int.TryParse(item, out var result);
                    pnrSegment.ItemNo = result;
                    if (newContents[i] == "ARNK")
                    {
                        pnrSegment.IsSurface = true;
                        pnrSegment.DepartAirport = newContents[i + 1].SubstringIf(0, 3);
                        pnrSegment.ArrivalAirport = newContents[i + 1].SubstringIf(3);
                        return pnrSegment;
                    }
                    pnrSegment.FlightNo = newContents[i];
                    pnrSegment.AirCo = pnrSegment.FlightNo.Replace("*", string.Empty).Substring(0, 2);
                    if (pnrSegment.FlightNo.Trim().StartsWith("*"))
                        pnrSegment.IsShareAirLine = true;
                    pnrSegment.AirNumber = pnrSegment.FlightNo.Replace("*", string.Empty).Substring(2);
                }
                else if (i == 1 && !pnrSegment.IsSurface)
                {
                    pnrSegment.Seat = seatStr;
                }
                else if (i == 2)
                {
                    // A seven-character date loses its first two characters, so "AB12CDE" becomes
                    // "12CDE".
                    pnrSegment.FlightDate = dateStr.Length > 5 ? dateStr.Remove(0, 2) : dateStr;
                }
                else if (i == 3)
                {
                    pnrSegment.DepartAirport = segmentStr.SubstringIf(0, 3);
                    pnrSegment.ArrivalAirport = segmentStr.SubstringIf(3);
                }
                else if (i == 4)
                {
                    pnrSegment.ActionCode = newContents[i].SubstringIf(0, 2);
                    // "HK1" gives ActionCode "HK" and BookCount 1.
                    pnrSegment.BookCount = int.Parse(newContents[i].SubstringIf(2));
                }
                else if (i == 5)
                {
                    pnrSegment.DepartureTime = newContents[i];
                }
                else
                {
                    if (i == 6)
                    {
                        string arrInfo = newContents[i];
                        // A '+' or '-' after the arrival time is a day change stored in
                        // ModifyDate, so "0530-1" gives 0530 and -1.
                        if (!arrInfo.Contains('+') && !arrInfo.Contains('-'))
                        {
                            pnrSegment.ArrivalTime = arrInfo;
                        }
                        else
                        {
                            if (arrInfo.Contains('+'))//1355+2
                            {
                                pnrSegment.ArrivalTime = arrInfo.Split('+')[0];
                                pnrSegment.ModifyDate = int.Parse(arrInfo.Split('+')[1]);
                            }
                            else if (arrInfo.Contains('-'))
                            {
                                pnrSegment.ArrivalTime = arrInfo.Split('-')[0];
                                pnrSegment.ModifyDate = int.Parse($"-{arrInfo.Split('-')[1]}");
                            }
                        }
                    }

                    // A later token starting with "OP-", in any case but not "OP-X", marks the
                    // segment as shared; "OP-AB" gives RealAirCo "AB".
                    if (i > 6 && newContents[i].Trim().ToUpper().StartsWith("OP-") && !newContents[i].Trim().ToUpper().Contains("OP-X"))
                    {
                        pnrSegment.IsShareAirLine = true;
                        pnrSegment.RealAirCo = newContents[i].ToUpper().Replace("OP-", "").Substring(0, 2);
                    }
                }
            }

            return pnrSegment;
        }

        /// <summary>
        /// Columns 59-60, 61-62 and 64-65 give PortD, PortA and Sseat, each trimmed and empty when
        /// the line is too short; a null or empty line leaves them unset.
        /// </summary>
        private static void SetDepartAndArrivalPort(string textline, PnrSegment segment)
        {
            if (string.IsNullOrEmpty(textline)) return;
            segment.PortD = textline.Length >= 61 ? textline.Substring(59, 2).Trim() : string.Empty;
            segment.PortA = textline.Length >= 63 ? textline.Substring(61, 2).Trim() : string.Empty;
            segment.Sseat = textline.Length >= 66 ? textline.Substring(64, 2).Trim() : string.Empty;
        }

    }
}
