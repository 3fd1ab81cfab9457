namespace Utils
{
    /// <summary>
    /// Lengths of the codes: shorter codes are padded on the left with '0'. An employee code is
    /// five digits, as in the old COP layout; a terminal code three.
    /// </summary>
    public static class LiteCodeLength
    {
        public const int EmployeeId = 5;
        public const int DeviceId = 3;
    }
}
