namespace CommandTextResolver.AVH.Dtos
{
    /// <summary>
    /// The two screen lines of one flight, already cut by three characters at the front.
    /// </summary>
    public class AVHInput
    {
        /// <summary>
        /// 当前行文本
        /// </summary>
        public string CurrentTextLine { get; set; }

        /// <summary>
        /// 下一行文本
        /// </summary>
        public string NextTextLine { get; set; }
    }
}
