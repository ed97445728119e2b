namespace RadioHandsetCheck.Common
{
    public static class Utility
    {
        /// <summary>
        /// Text for a result of IRadioHandset.ConnectAsync (0: no connection came about; the log tells the details)
        /// </summary>
        public static string ErrorCodeToString(int code)
        {
            switch (code)
            {
                case 0:
                    return "no connection active (handset not found, not chosen or not answering)";
                case 1:
                    return "connected";
                default:
                    return $"unknown result {code}";
            }
        }
    }
}
