namespace TextResolverStandard.Common.Base
{
    /// <summary>
    /// Base of every parsed text result. WholeText keeps the text that was parsed.
    /// </summary>
    public class TextBase
    {
        public string WholeText { get; set; }
    }
}
