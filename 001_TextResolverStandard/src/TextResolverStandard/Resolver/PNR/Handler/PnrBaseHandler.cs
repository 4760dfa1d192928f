/*
 * Base for PNR line handlers: each shares the SimplePnrInfo it is built with, reports through
 * IsMatch whether it takes a line, and adds to that info in HandlerResolver; ResolverSort ranks
 * handlers, lowest first.
 */
namespace TextResolverStandard.Resolver.PNR.Handler
{
    using Common;
    using Common.Base;
    using Dtos;

    public abstract class PnrBaseHandler
    {
        /// <summary>
        /// 是否匹配
        /// </summary>
        /// <param name="textInfo"></param>
        /// <returns></returns>
        public abstract bool IsMatch(EtermTextInfo textInfo);

        public SimplePnrInfo SimplePnrInfo { get; set; }

        /// <summary>
        /// 解析顺序
        /// </summary>
        public int ResolverSort = 0;

        public PnrBaseHandler(SimplePnrInfo simplePnrInfo)
        {
            this.SimplePnrInfo = simplePnrInfo;
        }
        public virtual void HandlerResolver(EtermTextInfo textInfo) { }
    }
}
