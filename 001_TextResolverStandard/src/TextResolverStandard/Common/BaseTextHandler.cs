/*
 * Abstract base that gives text handlers two overridable splitters: one splits on a chosen
 * character and keeps empty pieces, the other splits on spaces and drops empty ones.
 */
namespace TextResolverStandard.Common
{
    public abstract class BaseTextHandler
    {

        protected virtual string[] SplitText(char splitsignal, string text)
        {
            return text.Split(splitsignal);
        }

        protected virtual string[] SplitBySpace(string text)
        {
            return text.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
