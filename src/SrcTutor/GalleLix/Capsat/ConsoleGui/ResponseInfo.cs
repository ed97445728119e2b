/*
 * Carries a BrasavioPriority, exposed under the name Data and settable only inside the class.
 */
namespace GalleLix.Capsat.ConsoleGui;
using FunkCommon.Brasavio;
internal sealed class ResponseInfo
{
    #region Datenelemente

    BrasavioPriority priority;

    #endregion

    #region Eigenschaften

    public BrasavioPriority Data {
        get { return priority; }
        private set { priority = value; }
    }

    #endregion
}
