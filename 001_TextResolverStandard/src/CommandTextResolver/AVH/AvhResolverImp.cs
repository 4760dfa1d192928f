/*
 * Turns raw AVH availability text into a list of flight records. The text is split on carriage
 * returns, its first line is taken out as a date line, and every line starting with "**" is
 * dropped. Each remaining line that starts with ">" is then paired with the line before it, and
 * the pair is passed to AVHHandler, which reads the fields at fixed columns.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using CommandTextResolver.AVH.Dtos;
using CommandTextResolver.AVH.Interfaces;
using CommandTextResolver.AVH.Handler;

namespace CommandTextResolver.AVH
{
    public class AvhResolverImp
    {
        /// <summary>
        /// 解析AvH指令
        /// </summary>
        /// <param name="avhText"></param>
        /// <returns></returns>
        public List<AVHOutput> ResolveText(string avhText)
        {
            List<AVHOutput> returnAVHList = new List<AVHOutput>();
            string textreturndate = string.Empty;
            List<string> avhList = HandleAvhList(avhText, ref textreturndate);
            for (int i = 0; i < avhList.Count; i++)
            {
               
                // A line beginning with ">" is the second line of a flight, and the line before it
                // carries the flight's main fields; a ">" line at index 0 has no partner and is
                // skipped.
                if (avhList[i].Trim().StartsWith(">"))
                {
                    AVHInput avhinput = new AVHInput();
                    if ((i - 1)>=0)
                    {
                        avhinput.CurrentTextLine = avhList[i - 1] .Replace("\n", "");
                        // Splitting on '\r' leaves a leading '\n' on each line, so that is removed
                        // first; the first three characters are then cut, and AVHHandler's column
                        // offsets count from after this cut.
                        avhinput.CurrentTextLine = avhinput.CurrentTextLine.Substring(3, avhinput.CurrentTextLine.Length-3);
                        avhinput.NextTextLine  = avhList[i].Replace("\n", "");
                        avhinput.NextTextLine = avhinput.NextTextLine.Substring(3, avhinput.NextTextLine.Length-3);
                        IAVHHandler avhhandler = new AVHHandler();
                        AVHOutput avhOutput = avhhandler.Handle(avhinput);
                        returnAVHList.Add(avhOutput);
                    }
                }
            }
            return returnAVHList;
        }

        private static List<string> HandleAvhList(string text, ref string textreturndate)
        {
            // 拆分
            List<string> avhtextList = text.Split('\r').ToList();
            // 剔除**行，获取日期
            for (int i = 0; i < avhtextList.Count; i++)
            {
                if (i == 0)
                {
                    textreturndate = avhtextList[i];
                    avhtextList.RemoveAt(i);
                }
                while (i < avhtextList.Count && avhtextList[i].Trim().StartsWith("**"))
                {
                    // The line that moves into slot i is checked again, so a run of "**" lines
                    // is removed whole.
                    avhtextList.RemoveAt(i);
                }
            }

            return avhtextList;
        }
    }
}
