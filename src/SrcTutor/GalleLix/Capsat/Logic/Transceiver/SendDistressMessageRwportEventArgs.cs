namespace GalleLix.Capsat.Logic.Transceiver
{
    /// <summary>Enthält z.B. Text für de während der Verarbeitung im Progressbar</summary>
    public class SendDistressMessageRwportEventArgs
    {

        #region Member variables
        
        string progressText;
        
        #endregion
        
        #region Properties

        /// <summary>
        /// Text während der Verarbeitung im Progressbar
        /// </summary>
        public string ProgressText
	      {
            // No check is made, so null or empty text is passed on unchanged.
            get { return progressText; }
            set { progressText = value; }
        }
		
		#endregion
    }
}
