namespace VM_100
{
    /// <summary>
    /// Values that are kept in the database as numbers.
    /// </summary>
    public class Enums
    {
        public enum PURPOSE { UNKNOWN = -1 }

        public enum APPOINTMENT_STATUS { UNKNOWN = -1 }

        public enum USER_RIGHTS { UNKNOWN = -1 }
    }

    /// <summary>
    /// Indexes of the appointment filter combo: index 0 lists the appointments still to come,
    /// 1 the visitors on site and 2 the history, whose rows are signed in again as new
    /// appointments.
    /// </summary>
    public enum SIGN_STATUS
    {
        FUTURE = 0,
        ONSITE = 1,
        RESERVED = 2
    }

    /// <summary>
    /// UserDetail CategoryID of each suggestion list (CUtility.ORGANIZATION1 .. EMAIL1).
    /// </summary>
    public enum CATEGORY_ID
    {
        FIELD_ORGANIZATION1 = CUtility.ORGANIZATION1,
        FIELD_ORGANIZATION2 = CUtility.ORGANIZATION2,
        FIELD_PH1 = CUtility.PHONENUMBER1,
        FIELD_PH2 = CUtility.PHONENYMBER2,
        FIELD_EMAIL = CUtility.EMAIL1
    }

    /// <summary>
    /// How frmUserDataSetting is opened.
    /// </summary>
    public enum UIMODE
    {
        UI_ADD = CUtility.ADD_HOST
    }

    /// <summary>
    /// NamePattern setting: the position chosen in the name format combo.
    /// </summary>
    public enum CThreeWayType
    {
        FIRST = 0,
        SECOND = 1,
        THIRD = 2
    }

    /// <summary>
    /// The stored value that turns a setting off.
    /// </summary>
    public enum CConfigValueE
    {
        PHOTOGRAPH_OFF = 0,
        PRESERVE_PHOTO_OFF = 0,
        PRINT_PARKING_PERMIT_OFF = 0
    }
}

namespace VM_100Globalization
{
    /// <summary>
    /// Display state of an input field of the reception screen, as the option settings store
    /// it: 0 not required (hidden), 1 optional, 2 compulsory (marked required). READONLY is
    /// never stored; the reception screen gives it to a field that it shows but disables.
    /// </summary>
    public class Status
    {
        public const int DISPLAY_NONE = 0;
        public const int DISPLAY_SHOW = 2;
        public const int DISPLAY_READONLY = 3;
    }
}
