// Stand-in for the licence server client that activates a key online (LicenseWindow's LicenseChecker).
// The licence server can't be reached here: every activation is refused, so no key ever becomes valid.
namespace Shared.Lizenz
{
    public class LicenseChecker
    {
        /// <summary>The server's last answer.</summary>
        public string LastAnswer { get; private set; }

        /// <summary>Activates the key for the licensee at the licence server; true when the server accepts it.</summary>
        public bool Activate(string licenseKey, string licensee, string place, string licenseNumber)
        {
            LastAnswer = "refused";
            return false;
        }
    }
}
