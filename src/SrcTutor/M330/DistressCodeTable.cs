/*
 * Calling page that holds a soft-key lookup key and a static table mapping ten fixed input codes
 * onto other codes.
 */
namespace M330;
internal sealed class DistressCodeTable : CallingPageBase {
    public const string DistressSendSoftKeysKey = "RenbelixCallDistressSendBeforeAcknCallingSeiteSoftKeys";

    internal static int MapCode(int code) {
        // Pure lookup with no range check: 69 gives 11 and 86 gives 20, while any unlisted code,
        // for example 70, falls to the default and gives -1 to mark no mapping.
        switch (code) {
            case 69:
                return 11;
            case 74:
                return 9;
            case 77:
                return 14;
            case 81:
                return 12;
            case 82:
                return 16;
            case 84:
                return 13;
            case 85:
                return 21;
            case 86:
                return 20;
            case 87:
                return 17;
            case 88:
                return 15;
            default:
                return -1;
        }
    }
}
