/*
 * Regex: input must start with ten 0/1 digits; anything after still matches.
 */
namespace CommonData.PushSDK

{
    internal static class ValueFormats
    {

        /// <summary>
        /// 传过来的标识
        /// </summary>
        public const string TRANSFLAGEXPRESSION = "^([0-1]){10}";
    }
}
