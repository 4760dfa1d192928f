namespace TextResolverStandard.Common.Base
{
    /// <summary>
    /// Base of the SSR records of a booking.
    /// </summary>
    public class SsrBaseInfo
    {
    }
}
