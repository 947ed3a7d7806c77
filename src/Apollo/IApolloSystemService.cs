/*
 * Lists system permissions as explicit ints from 0 to 23 and declares a service that checks a
 * permission, tests whether the device is rooted and reads device identifiers.
 */
namespace Apollo
{
    /// <summary>
    /// 系统权限
    /// </summary>
    public enum SystemPermission
    {
        /// <summary>
        /// Each member is numbered explicitly and contiguously, so its number stays the same if the
        /// list is reordered.
        /// </summary>
        READ_CALENDAR = 0,
        WRITE_CALENDAR = 1,
        CAMERA = 2,
        READ_CONTACTS = 3,
        WRITE_CONTACTS = 4,
        GET_ACCOUNTS = 5,
        ACCESS_FINE_LOCATION = 6,
        ACCESS_COARSE_LOCATION = 7,
        RECORD_AUDIO = 8,
        READ_PHONE_STATE = 9,
        CALL_PHONE = 10,
        READ_CALL_LOG = 11,
        WRITE_CALL_LOG = 12,
        ADD_VOICEMAIL = 13,
        USE_SIP = 14,
        PROCESS_OUTGOING_CALLS = 15,
        BODY_SENSORS = 16,
        SEND_SMS = 17,
        RECEIVE_SMS = 18,
        READ_SMS = 19,
        RECEIVE_WAP_PUSH = 20,
        RECEIVE_MMS = 21,
        READ_EXTERNAL_STORAGE = 22,
        WRITE_EXTERNAL_STORAGE = 23,
    };

    /// <summary>
    /// 系统服务
    /// </summary>
    public interface IApolloSystemService : IApolloServiceBase
    {
        int CheckPermission(SystemPermission permission);
        bool IsDeviceRooted();
        string GetUUID();
        string GetIDFA();
    }
}
