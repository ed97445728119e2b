namespace M503
{
    /// <summary>
    /// Ermuglicht dem Empfangscontroller auf das DS100 zuzugreifen
    /// </summary>
    public interface IDS100UkwControl
    {
        /// <summary>
        /// Settable power state, whereas IUkwForEmpfangscontroller.IsPowerOn only reads it.
        /// </summary>
        bool PowerOn
        {
            get;
            set;
        }
    }
}
