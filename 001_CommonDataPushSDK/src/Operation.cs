/*
 * Public-field struct pairing an OpEnum kind with Date, Stamp, AdminId, DeviceSN and an IPAddress.
 */
using System;




using System.Net;



namespace CommonData.PushSDK

{
    public struct Operation
    {

        public OpEnum OpType;
        public String Date;
        public String Stamp;
        public String AdminId;
        public IPAddress DeviceIP;
        public String DeviceSN;
    }

}
