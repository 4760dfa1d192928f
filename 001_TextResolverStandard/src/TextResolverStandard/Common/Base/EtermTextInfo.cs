namespace TextResolverStandard.Common.Base
{
    /// <summary>
    /// One line with its neighbours, passed to each handler. CurrentTextLine is the normalised
    /// form, and OriginalCurrentTextLine keeps the display columns used for port fields.
    /// </summary>
    public class EtermTextInfo
    {
        /// <summary>
        /// 当前行的正则格式信息符
        /// </summary>
        public string CurrentTextLine { get; set; }

        /// <summary>
        /// 当前行的pnr样式
        /// </summary>
        public string OriginalCurrentTextLine { get; set; }

        public string PreTextLine { get; set; }

        public string NextTextLine { get; set; }

        public string WholeText { get; set; }
    }
}
