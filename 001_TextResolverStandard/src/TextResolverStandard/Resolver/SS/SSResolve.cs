/*
 * Parses one booked segment line into an SSSegment by position: each field is found by locating
 * the previous field's text with IndexOf and reading a fixed width after it. Any exception is
 * written to the console and yields null, so callers must handle a null result.
 */
using System;
using System.Text.RegularExpressions;

namespace TextResolverStandard.Resolver.SS
{
    using Dtos;

    public class SSResolve
    {
        #region 分段解析
        public SSSegment Resolve(string pnrTextline)
        {

            try
            {
                // airNo is the 8 characters after the first dot, carrier and number together, and
                // itemNo is the text before that dot.
                string airNo = SubstringIf(pnrTextline, pnrTextline.IndexOf('.') + 1, 8);// CZ  3101 等
                int itemNo = int.Parse(SubstringIf(pnrTextline, 0, pnrTextline.IndexOf('.')));
                // Leading zeros are lost: a number "0123" becomes FlightNo "123", while AirNumber
                // keeps airNo from index 4 as written.
                int airNumber = int.Parse(airNo.Trim().Substring(2));//  6240 等
                // Because each position comes from IndexOf, a field whose text also appears
                // earlier in the line is found there first, which shifts every field after it.
                string airSeat = pnrTextline.Substring(pnrTextline.IndexOf(airNo) + airNo.Length + 1, 1);//  E
                string flightDate = pnrTextline.Substring(pnrTextline.IndexOf(airNo + " " + airSeat) + airNo.Length + 2 + 3, 7);// 29AUG
                string depAndArr = pnrTextline.Substring(pnrTextline.IndexOf(flightDate) + flightDate.Length + 2, 6);// HKGSZV
                string actionCode = pnrTextline.Substring(pnrTextline.IndexOf(depAndArr) + depAndArr.Length + 1, 3);//  HK1
                string departTime = pnrTextline.Substring(pnrTextline.IndexOf(depAndArr) + depAndArr.Length + 1 + 3 + 3, 4);//  HK1   1220
                string arrivalTime = pnrTextline.Substring(pnrTextline.IndexOf(departTime) + departTime.Length + 1, 4);//  1620
                // ModifyDate comes from the two characters after the arrival time; blank or
                // non-numeric text leaves it at 0.
                string modifyDatestr = SubstringIf(pnrTextline, pnrTextline.IndexOf(arrivalTime) + arrivalTime.Length + 1, 2);
                int modifyDate = 0;
                if (!string.IsNullOrEmpty(modifyDatestr.Trim()))
                {
                    int.TryParse(modifyDatestr, out modifyDate);
                }

                // ActionCode takes the first two characters of the action field and BookCount its
                // third, e.g. "HK1" gives HK and 1.
                SSSegment ss = new SSSegment()
                {
                    ItemNo = itemNo,
                    FlightNo = airNumber.ToString(),
                    AirCo = airNo.Trim().Replace("*", string.Empty).Substring(0, 2),
                    AirNumber = airNo.Substring(4),
                    Seat = airSeat,
                    FlightDate = flightDate,
                    DepartAirport = depAndArr.Substring(0, 3),
                    ArrivalAirport = depAndArr.Substring(3),
                    ActionCode = actionCode.Substring(0, 2),
                    BookCount = int.Parse(actionCode.Substring(2, 1)),
                    DepartureTime = departTime,
                    ArrivalTime = arrivalTime,
                    ModifyDate = modifyDate
                };
                if (!ss.IsShareAirLine && airNo.Contains("*"))
                {
                    ss.IsShareAirLine = true;
                }
                return ss;
            }
            catch (Exception ex)
            {
                Console.WriteLine("SSResolve ERROR");
                Console.WriteLine(ex.ToString());
                return null;
            }
        }


        public static string SubstringIf(string str, int startIndex, int length)
        {
            // Returns up to length characters and stops at the end of the string; a start index
            // past the end still throws.
            if (str.Length >= startIndex + length)
                return str.Substring(startIndex, length);
            return str.Substring(startIndex);
        }


        /// <summary>
        /// 是否含有航段，是飞机票
        /// 1  CZ 3105 P   29SEP HKGSZV DK1    1030   1220        E
        /// </summary>
        /// <param name="lineText"></param>
        /// <returns></returns>
        public bool IsSegment(string lineText)
        {
            Regex regex = new Regex("[0-9]{1}\\.\\s"); // 数字 点 空白
            return regex.IsMatch(lineText);
        }

        #endregion
    }
}
