namespace M423.Display
{
    public class DChannelSelectBox : DControl
    {
        private int _channel;

        /// <summary>
        /// Den Wert des Controls zurück 
        /// bzw. setzen.
        /// </summary>
        public int Channel
        {
            get { return _channel; }
            set
            {
                // The value is stored as given, with no range check.
                _channel = value;
            }
        }
    }
}
