using System.Net;



namespace CommonData.PushSDK

{
    /// <summary>
    /// 签到信息
    /// </summary>
    public struct Punch
    {

        /// <summary>
        /// 人员ID
        /// </summary>
        public string EmployeeId;




        /// <summary>
        /// 签到状态(上班等)
        /// </summary>
        public string AttState;



        /// <summary>
        /// 验证方式(密码，指纹等)
        /// </summary>
        public string VerifyMode;



        /// <summary>
        /// 签到时间
        /// </summary>
        public string Date;



        /// <summary>
        /// 未知参数
        /// </summary>
        public string Workcode;



        /// <summary>
        /// 原私操作记录ID
        /// </summary>
        public string Stamp;



        /// <summary>
        /// 设备序列号
        /// </summary>
        public string DeviceSN;





        /// <summary>
        /// 设备发送此消息时的IP地址
        /// </summary>
        public IPAddress DeviceIP;

    }
}
