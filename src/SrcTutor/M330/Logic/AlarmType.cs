/*
 * Internal two-state alarm switch; Off is 0, the default value.
 */
namespace M330.Logic {
    enum AlarmType {
        Off,
        On
    }
}
