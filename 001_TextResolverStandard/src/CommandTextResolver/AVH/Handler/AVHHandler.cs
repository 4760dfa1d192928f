/*
 * Reads one AVH flight from two text lines by fixed character columns. Handle calls one small
 * extractor per output field: most read the current line at set offsets, while the flight number
 * of a shared flight, Port, PortB and the flight time come from the next line. Extractors reading
 * at column 69 or beyond check the length first and return an empty string on short lines; the
 * others need the line long enough, since Substring throws otherwise.
 */
using CommandTextResolver.AVH.Dtos;
using CommandTextResolver.AVH.Interfaces;
using System;
using System.Text.RegularExpressions;
using TextResolverStandard.Common;

namespace CommandTextResolver.AVH.Handler
{
    public class AVHHandler : BaseTextHandler, IAVHHandler
    {
        /// <summary>
        /// 取出共享航空号
        /// </summary>
        /// <param name="currenttextline"></param>
        /// <returns></returns>
        private string GetShareAirlineNo(string currenttextline)
        {
            // A line starting with "*" marks a shared flight; the first element from SplitBySpace,
            // without its star, is the shared number, e.g. "*MU5101" gives "MU5101".
            if (currenttextline.StartsWith("*"))
            {
                string firstColumn = SplitBySpace(currenttextline)[0];
                return firstColumn.Substring(1, firstColumn.Length - 1).Trim();
            }

            return string.Empty;

        }

        /// <summary>
        /// 获取信息等级
        /// </summary>
        /// <param name="currenttextline"></param>
        /// <returns></returns>
        private string GetInfoClass(string currenttextline)
        {
            // Characters 9 to 11 of the current line; a line shorter than 12 characters makes
            // Substring throw.
            return currenttextline.Substring(9, 3).Trim();
        }


        /// <summary>
        ///获取可利用座位数
        /// </summary>
        /// <param name="avhinput"></param>
        /// <returns></returns>
        private string GetSeatInfoList(AVHInput avhinput)
        {
            // Joins 29 characters from index 13 of the trimmed current line with 52 characters
            // from index 13 of the next line, each passed through Utils.GetNoEmptyString; here the
            // current line is trimmed before the offset is applied, unlike in the other
            // extractors, and the next line must reach 65 characters.
            return Utils.GetNoEmptyString(avhinput.CurrentTextLine.Trim().Substring(13, 29).Trim())
                  + Utils.GetNoEmptyString(avhinput.NextTextLine.Substring(13, 52));
        }
        /// <summary>
        /// 获取起飞地
        /// </summary>
        /// <param name="currenttextline"></param>
        /// <returns></returns>
        private string GetDAirport(string currenttextline)
        {
            // Departure and arrival codes sit back to back, at characters 44–46 and 47–49 of the
            // current line.
            return currenttextline.Substring(44, 3).Trim();
        }

        /// <summary>
        /// 获取降落地
        /// </summary>
        /// <param name="currenttextline"></param>
        /// <returns></returns>
        private string GetAAirport(string currenttextline)
        {
            return currenttextline.Substring(47, 3).Trim();
        }

        /// <summary>
        /// 获取起飞时间
        /// </summary>
        /// <param name="currenttextline"></param>
        /// <returns></returns>
        private string GetTimeD(string currenttextline)
        {
            // Departure time is characters 51–54 and arrival time 58–61, so GetTimeA needs a
            // current line of at least 62 characters.
            return currenttextline.Substring(51, 4).Trim();
        }

        /// <summary>
        /// 获取降落时间
        /// </summary>
        /// <param name="currenttextline"></param>
        /// <returns></returns>
        private string GetTimeA(string currenttextline)
        {
            return currenttextline.Substring(58, 4).Trim();
        }


        /// <summary>
        /// 获取飞机型号
        /// </summary>
        /// <param name="currenttextline"></param>
        /// <returns></returns>
        private string GetAirPlaneType(string currenttextline)
        {
            return currenttextline.Substring(65, 3).Trim();
        }


        /// <summary>
        /// 获取中途经停站
        /// </summary>
        /// <param name="currenttextline"></param>
        /// <returns></returns>
        private string GetStopTimes(string currenttextline)
        {
            // Each one-character flag needs the line to reach one past its index: 70 for the stop
            // count at 69, then 71, 72 and 75 for the booking flag, meal code and ETK flag.
            if (currenttextline.Length>=70)
            {
                return currenttextline.Substring(69, 1).Trim();
            }

            return string.Empty;
        }

        /// <summary>
        /// 获取能否预订E
        /// </summary>
        /// <param name="currenttextline"></param>
        /// <returns></returns>
        private string GetCanReserveSeat(string currenttextline)
        {
            if (currenttextline.Length >= 71)
            {
                return currenttextline.Substring(70, 1).Trim();
            }

            return string.Empty;
        }


        /// <summary>
        /// 获取餐食等级
        /// </summary>
        /// <param name="currenttextline"></param>
        /// <returns></returns>
        private string GetFoodClass(string currenttextline)
        {
            if (currenttextline.Length >= 72)
            {
                return currenttextline.Substring(71, 1).Trim();
            }

            return string.Empty;
        }

        /// <summary>
        /// 获取是否为电子票
        /// </summary>
        /// <param name="currenttextline"></param>
        /// <returns></returns>
        private string GetETK(string currenttextline)
        {
            if (currenttextline.Length >= 75)
            {
                return currenttextline.Substring(74, 1).Trim();
            }

            return string.Empty;
        }

        private string GetAirco(string airNo)
        {
            // Takes the first match of a run of capital letters in the flight number, e.g.
            // "CA1501" gives "CA"; an empty match collection gives null.
            string pattern = "[A-Z]*";
            MatchCollection airCoList = Utils.GetRegexCollection(pattern, airNo);
            if (airCoList.Count > 0)
            {
                return airCoList[0].Value.Trim();
            }
            return null;
        }



        private string GetArrPort(string nexttextline)
        {
            // The next line holds Port at characters 65–66 and PortB at 68–69, and each is read
            // only when the line is long enough.
            if (nexttextline.Length >= 70)
            {
                return nexttextline.Substring(68, 2).Trim();
            }

            return string.Empty;
        }

        private string GetDepPort(string nexttextline)
        {
            if (nexttextline.Length >= 67)
            {
                return nexttextline.Substring(65, 2).Trim();
            }

            return string.Empty;
        }

        private string GetTravelTimeSpan(string nexttextline)
        {
            // The first time written as h:mm or hh:mm in the next line, e.g. "2:35", or an empty
            // string when none is found.
            string pattern = @"\d{1,2}:\d{2}";
            var times = Utils.GetRegexCollection(pattern, nexttextline);
            if (times.Count > 0)
            {
                return times[0].Value.Trim();
            }
            else
            {
                return string.Empty;
            }
        }


        /// <summary>
        ///取出航班号
        /// </summary>
        /// <param name="avhinput"></param>
        /// <returns></returns>
        private string GetAirlineNo(AVHInput avhinput)
        {
            // 共享航班
            if (avhinput.CurrentTextLine.StartsWith("*"))
            {
                // For a shared flight the operating number is the first element of the next line;
                // elements shorter than four characters give an empty string.
                string airlineNo = SplitBySpace(avhinput.NextTextLine)[0];
                if (airlineNo.Length >= 4)
                {
                    return airlineNo.Trim();
                }
                return string.Empty;
            }
            else// 非共享航班
            {
                return SplitBySpace(avhinput.CurrentTextLine)[0].Trim();
            }
        }
        AVHOutput IAVHHandler.Handle(AVHInput avhinput)
        {
            AVHOutput avhoutput = new AVHOutput();

            avhoutput.ShareAirLineNO = this.GetShareAirlineNo(avhinput.CurrentTextLine);
            avhoutput.InfoClass = this.GetInfoClass(avhinput.CurrentTextLine);
            avhoutput.SeatInfoList = this.GetSeatInfoList(avhinput);

            avhoutput.D_airport = this.GetDAirport(avhinput.CurrentTextLine);
            avhoutput.A_airport = this.GetAAirport(avhinput.CurrentTextLine);
            avhoutput.TimeD  = this.GetTimeD(avhinput.CurrentTextLine);
            avhoutput.TimeA = this.GetTimeA(avhinput.CurrentTextLine);
            avhoutput.AirClass = this.GetAirPlaneType(avhinput.CurrentTextLine);
            avhoutput.TAirN = this.GetStopTimes(avhinput.CurrentTextLine);
            avhoutput.BookSeat = this.GetCanReserveSeat(avhinput.CurrentTextLine);
            avhoutput.FoodClass = this.GetFoodClass(avhinput.CurrentTextLine);
            avhoutput.ETK = this.GetETK(avhinput.CurrentTextLine);

            avhoutput.AirLineNO = this.GetAirlineNo(avhinput);
            avhoutput.Port = this.GetDepPort(avhinput.NextTextLine);
            avhoutput.PortB = this.GetArrPort(avhinput.NextTextLine);

            avhoutput.Segment_time = this.GetTravelTimeSpan(avhinput.NextTextLine) ?? "";
            avhoutput.Segment_time = avhoutput.Segment_time.Trim();
            // Booked seats are not read from the text, and this field is always empty.
            avhoutput.Sseatlist = string.Empty;

            // AirCo is derived from AirLineNO, so this line must stay after GetAirlineNo has run.
            avhoutput.AirCo = GetAirco(avhoutput.AirLineNO);
            return avhoutput;

        }
    }
}
