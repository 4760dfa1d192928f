namespace TextResolverStandard.Resolver.PNR.Handler
{
    /// <summary>
    /// Marks the line handlers that PnrResolver finds and runs on every line of a booking record.
    /// </summary>
    public interface IPnrBaseHandler
    {
    }
}
