namespace HC4500.Display.Controls
{
    /// <summary>
    /// Beschreibt eine Eingabe für den 7-Segment-Bildschirm
    /// </summary>
    public class MonoInput
    {

        string _current;
        int _currentPosition;

        /// <summary>
        /// Gibt die aktuell eingegebenen Zeichen zurück.
        /// Der Punkt ist nicht enthalten.
        /// </summary>
        public string Current
        {
            get { return _current; }
        }

        /// <summary>
        /// Gibt true zurück, wenn es Eingaben gibt
        /// </summary>
        public bool HasValue
        {
            // HasValue depends only on the position counter, not on Current. A non-empty Current
            // alone does not make it true.
            get { return _currentPosition > 0; }
        }

    }

}
