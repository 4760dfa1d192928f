/*
 * Holds comma-separated code lists of titles, child titles and special passenger codes as public,
 * writable static strings.
 */
namespace TextResolverStandard.Common
{
    public class TextResolverConfig
    {
        public static string _Appellations = "MS,MR,MSTR,MISS,SD,STU,CHD,CHD MSTR,CHD MISS,MSTR,MISS,DOB";
        public static string _ChildAppellations = "CHD,CHD MSTR,CHD MISS,MSTR,MISS,DOB,MIST";
        public static string _SpecialAppellationCodes = "SD,STU,SC,SEA,YTH,LBR,LB";
    }
}
