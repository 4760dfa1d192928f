namespace CommandTextResolver.AVH.Dtos
{
    /// <summary>
    /// All fields are raw text from the screen. Sseatlist is always empty, and AirCo can be null.
    /// </summary>
    public class AVHOutput
    {
        /// <summary>
        /// 航空公司编号
        /// </summary>
        public string AirLineNO { get; set; }

        /// <summary>
        /// 共享航空公司编号
        /// </summary>
        public string ShareAirLineNO { get; set; }

        /// <summary>
        /// 航空二字码
        /// </summary>
        public string AirCo { get; set; }

        /// <summary>
        /// 起飞机场
        /// </summary>
        public string D_airport { get; set; }

        /// <summary>
        /// 到达机场
        /// </summary>
        public string A_airport { get; set; }

        /// <summary>
        /// 起飞时间
        /// </summary>
        public string TimeD { get; set; }

        /// <summary>
        /// 到达时间
        /// </summary>
        public string TimeA { get; set; }

        /// <summary>
        /// 机上时间
        /// </summary>
        public string Segment_time { get; set; }

        /// <summary>
        /// 可利用座位数
        /// </summary>
        public string SeatInfoList { get; set; }

        /// <summary>
        /// 所订座位数
        /// </summary>
        public string Sseatlist { get; set; }

        /// <summary>
        /// 信息等级
        /// </summary>
        public string InfoClass { get; set; }


        /// <summary>
        /// 飞机机型
        /// </summary>
        public string AirClass { get; set; }

        /// <summary>
        /// 是否可预定
        /// </summary>
        public string BookSeat { get; set; }

        /// <summary>
        /// 是否为数字航空票
        /// </summary>
        public string ETK { get; set; }

        /// <summary>
        /// 餐食信息
        /// </summary>
        public string FoodClass { get; set; }

        /// <summary>
        /// 中途经停站数
        /// </summary>
        public string TAirN { get; set; }

        /// <summary>
        /// 出发机场代码
        /// </summary>
        public string Port { get; set; }
        /// <summary>
        /// 到达机场代码
        /// </summary>
        public string PortB { get; set; }
    }
}
