internal sealed class ResponseInfo
{
    #region Datenelemente

    Priority priority;

    #endregion

    #region Eigenschaften

    public Priority Data {
        get { return priority; }
        private set { priority = value; }
    }

    #endregion
}
