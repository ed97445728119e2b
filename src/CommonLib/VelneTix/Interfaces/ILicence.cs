/*
 * Declares the licence data member exposing the user's first name.
 */
namespace VelneTix.Interfaces
{
    public interface ILicenseData
    {
        string UserVorName { get; }
    }
}
