using System;




using System.Net;



namespace CommonData.PushSDK

{
    /// <summary>
    /// A captured photo as pushed by a terminal. Size is kept as the text the device sent, so it
    /// need not match the length of Value. Value is a shared array reference and copying the struct
    /// does not copy the bytes.
    /// </summary>
    public struct Photo
    {

        #region 图片信息
        /// <summary>
        /// 时间
        /// </summary>
        public String Datetime;


        /// <summary>
        /// 操作ID
        /// </summary>
        public String EmployeeId;


        /// <summary>
        /// 验证不通过
        /// </summary>
        public bool AuthenticationFailed;


        /// <summary>
        /// 文件大小
        /// </summary>
        public String Size;



        /// <summary>
        /// 时间戳
        /// </summary>
        public String Stamp;





        /// <summary>
        /// 图片二进制
        /// </summary>
        public byte[] Value;
        #endregion




        /// <summary>
        /// 设备SN
        /// </summary>
        public String DeviceSN;



        /// <summary>
        /// 设备IP
        /// </summary>
        public IPAddress DeviceIP;
    }

}
