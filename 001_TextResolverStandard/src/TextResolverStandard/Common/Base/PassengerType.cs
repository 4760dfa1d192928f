/*
 * Passenger line parsing sets Child for CHD and MSTR titles, and Adult for MR.
 */
namespace TextResolverStandard.Common.Base
{
    /// <summary>
    /// 旅客类型
    /// </summary>
    public enum PassengerType
    {
        Adult,
        Child
    }
}
