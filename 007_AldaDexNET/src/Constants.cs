/*
 * Defines one shared, read-only string value in a struct.
 */
using System.Data.Common;

namespace AldaDex.NET
{
    public struct Constants
    {
        /// <summary>
        /// Static readonly, so it is set once at runtime rather than being a compile-time const.
        /// </summary>
        public static readonly string ManualCheck = "###";
    }
}
