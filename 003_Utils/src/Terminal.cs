using System;

namespace Utils
{
    /// <summary>
    /// Code identifies the terminal; Workcode tells whether it sends work codes with each clock.
    /// </summary>
    public struct Terminal
    {
        public string Code;//Key
        public string Description;
        public DeviceType Type;//Not uses
        public DeviceModel Model;
        public IdInDevice IdInDevice;//Not uses, this is to know if the device accepts card numbers or employee code for communications
        public string Ip;
        public int Port;
        public int Ethernet;//Not uses
        public bool Workcode;
    }
}
