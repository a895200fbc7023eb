/*
 * Loads the application's configuration from the data layer and exposes each setting as a typed
 * property. GetSystemData reads the current culture's date and time patterns and fetches a DataSet
 * through the CData object given to the constructor. It then looks up each named setting with
 * GetConfigValue and stores its text in a string field. The properties parse those strings on
 * every read with Convert.ToInt32, ToBoolean or ToDateTime, and their setters turn values back
 * into text, so GetSystemData must run before most getters: the numeric fields start empty, and an
 * empty string fails to parse. Setters change only the in-memory strings, and nothing in this
 * class writes them back through CData.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace VM_100
{
    public class CSystemData
    {
        /// <summary>
        /// Source of the configuration DataSet; set once by the constructor and used only by
        /// GetSystemData.
        /// </summary>
        CData m_DataObject;

        /// <summary>
        /// Filled by GetSystemData and expected to hold a table named SystemTable whose rows carry
        /// a configname column and the setting's text in column index 1.
        /// </summary>
        DataSet m_SystemTable;

        /// <summary>
        /// Holds the "PreservePhoto" setting, which DoNotSavePhotograph reads. The "Photograph" setting
        /// is held in m_PhotographButton.
        /// </summary>
        string m_PreservePhoto = "";

        string m_Preview = "";

        string m_PrintBadge = "";

        string m_PrintParkingPermit = "";

        /// <summary>
        /// Read by CarSlotNumber, which has no setter, so this changes only when GetSystemData
        /// reloads it.
        /// </summary>
        string m_CarNumber = "";

        string m_HostName = "";

        string m_HostOrg = "";

        string m_HostPhone = "";

        string m_Title = "";

        string m_FirstName = "";

        string m_FirstNameReading = "";

        string m_LastName = "";

        string m_LastNameReading = "";

        string m_Company = "";

        string m_ProofOfID = "";

        string m_Arrival = "";

        string m_Departure = "";

        string m_PurposeOfVisit = "";

        string m_Destination = "";

        string m_Message = "";

        /// <summary>
        /// MessageLayout fills its {0} placeholder with the startup folder.
        /// </summary>
        string m_MessageLayout = "";

        string m_Reservation = "";

        string m_NamePattern = "";

         /// <summary>
         /// Empty means no printer is stored; BadgePrinter then substitutes CPrinter.PrinterName.
         /// </summary>
         string m_BadgePrinter = "";

         string m_EmergencyReportPrinter = "";

         /// <summary>
         /// Format template whose {0} and {1} placeholders are filled by BadgeLayout.
         /// </summary>
         string m_BadgeLayout = "";

         /// <summary>
         /// Format template whose {0} and {1} placeholders are filled by ParkIDLayout.
         /// </summary>
         string m_ParkIDLayout = "";

        /// <summary>
        /// Starts as the current time in the current culture's default format, so BadgeDate parses
        /// even before GetSystemData, which replaces it with the stored text.
        /// </summary>
        string m_BadgeDate = DateTime.Now.ToString();

        string m_BadgeID = "";

       string m_InstallationDate = DateTime.Now.ToString();

        string m_ActivationDate = DateTime.Now.ToString();

        string m_DateFormat = "";

        string m_TimeFormat = "";

      /// <summary>
      /// Text form of a flag; AutoBackup treats only the value 1 as on.
      /// </summary>
      string m_AutoBackup = "";

      string m_BackupPath = "";

      string m_AssignLayoutLogo = "";

      string m_LayoutLogoPath = "";

      string m_UserTemplateFolder = "";

      string m_VisitorPreservation = "";

      /// <summary>
      /// Holds the Photograph setting and is read through Photograph and PhotographAllowed.
      /// </summary>
      string m_PhotographButton = "";

        /// <summary>
        /// Month-and-day pattern of the current culture, captured by GetSystemData alongside the
        /// full date pattern.
        /// </summary>
        string m_DateFormat_withoutYear = "";

        /// <summary>
        /// Stores the data object only; no settings are read until GetSystemData is called.
        /// </summary>
        public CSystemData(CData dataObject)
        {
            m_DataObject = dataObject;
        }

        public string BackupPath
        {
            get
            {
                // Read-only; set only by GetSystemData from the BackupPath setting.
                return m_BackupPath;
            }
        }

        public bool AutoBackup
        {
            get
            {
                // Parses the stored text, so "1" gives true, "0" or "2" give false, and an empty
                // or non-numeric value throws FormatException.
                int autoBackup = Convert.ToInt32(m_AutoBackup);

                if (autoBackup == 1)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Get the full name 
        /// </summary>
        /// <param name="firstName">First name</param>
        /// <param name="lastName">Last name</param>
        /// <returns>Full name</returns>
        public string GetFullName(string firstName, string lastName)
        {
            try
            {
                String name = "";

                // When either part is empty the other is returned as is, with no separator:
                // lastName "Lee" and firstName "" give "Lee". A null part does not equal
                // string.Empty, so it goes on to the switch and concatenates as empty text.
                if (lastName == string.Empty || firstName == string.Empty)
                {
                    name = lastName + firstName;

                    return name;
                }

                // NamePattern is parsed from the stored setting on each call. With firstName "Ann"
                // and lastName "Lee", FIRST gives "Lee , Ann", SECOND gives "Ann Lee" and THIRD
                // gives "Lee Ann". Any other value leaves name as the empty string.
                switch (NamePattern)
                {
                    case (int)CThreeWayType.FIRST:
                        name = lastName + " , " + firstName;
                        break;
                    case (int)CThreeWayType.SECOND:
                        name = firstName + " " + lastName;
                        break;
                    case (int)CThreeWayType.THIRD:
                        name = lastName + " " + firstName;
                        break;
                }

                return name;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Is Print Badge Allowed?
        /// </summary>
        public bool PrintBadgeAllowed
        {
            get
            {
                // Convert.ToBoolean on an int is true for any nonzero value, so a stored 2 counts
                // as allowed here.
                return Convert.ToBoolean(PrintBadge);
            }
        }

        /// <summary>
        /// Is Preview allowed?
        /// </summary>
        public bool PreviewAllowed
        {
            get
            {
                return Convert.ToBoolean(Preview);
            }
        }

        /// <summary>
        /// Is Reservation allowed?
        /// </summary>
        public bool ReservationAllowed
        {
            get
            {
                // Any nonzero Reservation value gives true here, whereas IsReservationAllowed
                // requires exactly 1, so for a stored 2 the two properties disagree.
                return Convert.ToBoolean(Reservation);
            }
        }

        /// <summary>
        /// Get System Data from database 
        /// </summary>
        public void GetSystemData()
        {
            try
            {
                // The patterns come from the calling thread's culture at call time, not from the
                // database, so they are refreshed only when GetSystemData runs again.
                DateTimeFormatInfo formatInfo = CultureInfo.CurrentCulture.DateTimeFormat;

                m_DateFormat = formatInfo.LongDatePattern;

                m_DateFormat_withoutYear = formatInfo.MonthDayPattern;

                m_TimeFormat = formatInfo.LongTimePattern;

                // The DataSet must be in place before the lookups below, since GetConfigValue
                // reads m_SystemTable.
                m_SystemTable = m_DataObject.GetSystemData();

                // Each lookup throws if its setting is missing. The exception propagates, so
                // fields assigned before the failing lookup hold new values while those after it
                // keep their earlier ones.
                m_PhotographButton = GetConfigValue("Photograph");

                m_PreservePhoto = GetConfigValue("PreservePhoto");

                m_Preview = GetConfigValue("Preview");

                m_PrintBadge = GetConfigValue("PrintBadge");

                m_HostName = GetConfigValue("HostName");

                m_HostOrg = GetConfigValue("HostOrg");

                m_HostPhone = GetConfigValue("HostPhone");

                m_Title = GetConfigValue("Title");

                m_FirstName = GetConfigValue("FirstName");

                m_FirstNameReading = GetConfigValue("FirstNameReading");

                m_LastName = GetConfigValue("LastName");

                m_LastNameReading = GetConfigValue("LastNameReading");

                m_Company = GetConfigValue("Company");

                m_ProofOfID = GetConfigValue("ProofOfID");

                m_Arrival = GetConfigValue("Arrival");

                m_Departure = GetConfigValue("Departure");

                m_PurposeOfVisit = GetConfigValue("PurposeOfVisit");

                m_CarNumber = GetConfigValue("CarNumber");

                // The key name differs from the field: the PrintParkingPass setting feeds
                // m_PrintParkingPermit.
                m_PrintParkingPermit = GetConfigValue("PrintParkingPass");

                m_Destination = GetConfigValue("Destination");

                m_Message = GetConfigValue("Message");

                m_Reservation = GetConfigValue("Reservation");

                m_NamePattern = GetConfigValue("NamePattern");

                m_BadgePrinter = GetConfigValue("BadgePrinter");

                m_EmergencyReportPrinter = GetConfigValue("EmergencyReportPrinter");

                m_BadgeLayout = GetConfigValue("BadgeLayout");

                m_ParkIDLayout = GetConfigValue("ParkIDLayout");

                m_BadgeDate = GetConfigValue("BadgeDate");

                m_BadgeID = GetConfigValue("BadgeID");

                m_InstallationDate = GetConfigValue("InstallationDate");

                m_ActivationDate = GetConfigValue("ActivationDate");

                m_BackupPath = GetConfigValue("BackupPath");

                m_AutoBackup = GetConfigValue("AutoBackup");

                m_AssignLayoutLogo = GetConfigValue("AssignLayoutLogo");

                m_LayoutLogoPath = GetConfigValue("LayoutLogoPath");

                m_UserTemplateFolder = GetConfigValue("UserTemplateFolder");

                m_VisitorPreservation = GetConfigValue("VisitorPreservation");

                // The MessageTemplate setting feeds m_MessageLayout, read through MessageLayout.
                m_MessageLayout = GetConfigValue("MessageTemplate");
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Get a particular configvalue
        /// </summary>
        /// <param name="configName">config name</param>
        /// <returns>value for the config value</returns>

        private string GetConfigValue(string configName)
        {
            try
            {
                // Builds a DataTable.Select filter expression such as configname='Preview'.
                string selectClause = "configname='" + configName + "'";

                // Select returns every matching row, and the first one's second column is taken as
                // the value. With no match the array is empty, so indexing [0] throws
                // IndexOutOfRangeException. A DBNull value becomes an empty string through
                // ToString.
                string value = m_SystemTable.Tables["SystemTable"].Select(selectClause)[0][1].ToString();

                return value;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Retrieve the system date format
        /// </summary>
        public string SystemDateFormat
        {
            get
            {
                return m_DateFormat;
            }
        }

        /// <summary>
        /// Month-day pattern captured by GetSystemData; empty until then.
        /// </summary>
        public string SystemDateFormat_NoYear
        {
            get
            {
                return m_DateFormat_withoutYear;
            }
        }

        /// <summary>
        /// Retrieve the system time format
        /// </summary>
        public string SystemTimeFormat
        {
            get
            {
                return m_TimeFormat;
            }
        }


        /// <summary>
        /// Is Reservation allowed?
        /// </summary>
        public bool IsReservationAllowed
        {
            get
            {
                // Only the exact value 1 counts here, unlike ReservationAllowed, which accepts any
                // nonzero value.
                if (Reservation == 1)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Is current time format in 24 hr format?
        /// </summary>
        public bool Is24HrFormat
        {
            get
            {
                // In .NET custom format strings "H" is the 24-hour specifier and "h" the 12-hour
                // one. Contains is case-sensitive, so "HH:mm:ss" gives true and "h:mm:ss tt" gives
                // false. An H inside a quoted literal would also count.
                if (m_TimeFormat.Contains("H"))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Is visitor photo to be taken?
        /// </summary>
        public bool PhotographAllowed
        {
            get
            {
                // Only PHOTOGRAPH_OFF disables the photo; every other parsed value, including ones
                // not named in CConfigValueE, means allowed.
                if (Photograph == (int)CConfigValueE.PHOTOGRAPH_OFF)
                {
                    return false;
                }

                return true;
            }
        }

        public int Photograph
        {
            get
            {
                // Throws FormatException while m_PhotographButton is empty or non-numeric, as it
                // is before GetSystemData.
                return Convert.ToInt32(m_PhotographButton);
            }

            set
            {
                m_PhotographButton = value.ToString();
            }
        }

        /// <summary>
        /// Is the visitor photo removed at sign-out instead of saved?
        /// </summary>
        public bool DoNotSavePhotograph
        {
            get
            {
                // Throws FormatException while m_PreservePhoto is still empty, that is before
                // GetSystemData.
                int save = Convert.ToInt32(m_PreservePhoto);

                // Every stored value except PRESERVE_PHOTO_OFF means the photo is not kept.
                if (save == (int)CConfigValueE.PRESERVE_PHOTO_OFF)
                {
                    return false;
                }

                return true;
            }

            set
            {
                // A bool converts to 1 or 0, so true is stored as "1" and false as "0".
                m_PreservePhoto = Convert.ToInt32(value).ToString();
            }
        }

        /// <summary>
        /// Preview config value
        /// </summary>
        public int Preview
        {
            get
            {
                // This and the int properties below parse their field on every read, so a value
                // written through the setter is seen at once. The getters throw FormatException if
                // GetSystemData has not filled the field, and the setters store the number's
                // decimal text.
                return Convert.ToInt32(m_Preview);
            }

            set
            {
                m_Preview = value.ToString();
            }
        }

        /// <summary>
        /// Print Badge config value
        /// </summary>
        public int PrintBadge
        {
            get
            {
                return Convert.ToInt32(m_PrintBadge);
            }

            set
            {
                m_PrintBadge = value.ToString();
            }
        }

        /// <summary>
        /// Host Name config value
        /// </summary>
        public int HostName
        {
            get
            {
                return Convert.ToInt32(m_HostName);
            }

            set
            {
                m_HostName = value.ToString();
            }
        }

        /// <summary>
        /// Host Organization config value
        /// </summary>
        public int HostOrg
        {
            get
            {
                return Convert.ToInt32(m_HostOrg);
            }

            set
            {
                m_HostOrg = value.ToString();
            }
        }

        /// <summary>
        /// Host Phone config value
        /// </summary>
        public int HostPhone
        {
            get
            {
                return Convert.ToInt32(m_HostPhone);
            }

            set
            {
                m_HostPhone = value.ToString();
            }
        }

        /// <summary>
        /// Title config value
        /// </summary>
        public int Title
        {
            get
            {
                return Convert.ToInt32(m_Title);
            }

            set
            {
                m_Title = value.ToString();
            }
        }

        /// <summary>
        /// First Name config value
        /// </summary>
        public int FirstName
        {
            get
            {
                return Convert.ToInt32(m_FirstName);
            }

            set
            {
                m_FirstName = value.ToString();
            }
        }

        /// <summary>
        /// First Name Reading config value
        /// </summary>
        public int FirstNameReading
        {
            get
            {
                return Convert.ToInt32(m_FirstNameReading);
            }

            set
            {
                m_FirstNameReading = value.ToString();
            }
        }

        /// <summary>
        /// Last Name config value
        /// </summary>
        public int LastName
        {
            get
            {
                return Convert.ToInt32(m_LastName);
            }

            set
            {
                m_LastName = value.ToString();
            }
        }

        /// <summary>
        /// Last Name Reading config value
        /// </summary>
        public int LastNameReading
        {
            get
            {
                return Convert.ToInt32(m_LastNameReading);
            }

            set
            {
                m_LastNameReading = value.ToString();
            }
        }

        /// <summary>
        /// Company config value
        /// </summary>
        public int Company
        {
            get
            {
                return Convert.ToInt32(m_Company);
            }

            set
            {
                m_Company = value.ToString();
            }
        }

        /// <summary>
        /// Proof Of ID config value
        /// </summary>
        public int ProofOfID
        {
            get
            {
                return Convert.ToInt32(m_ProofOfID);
            }

            set
            {
                m_ProofOfID = value.ToString();
            }
        }

        /// <summary>
        /// Arrival config value
        /// </summary>
        public int Arrival
        {
            get
            {
                return Convert.ToInt32(m_Arrival);
            }

            set
            {
                m_Arrival = value.ToString();
            }
        }

        /// <summary>
        /// Departure config value
        /// </summary>
        public int Departure
        {
            get
            {
                return Convert.ToInt32(m_Departure);
            }

            set
            {
                m_Departure = value.ToString();
            }
        }

        /// <summary>
        /// PurposeOfVisit config value
        /// </summary>
        public int PurposeOfVisit
        {
            get
            {
                return Convert.ToInt32(m_PurposeOfVisit);
            }

            set
            {
                m_PurposeOfVisit = value.ToString();
            }
        }

        /// <summary>
        /// Destination config value
        /// </summary>
        public int Destination
        {
            get
            {
                return Convert.ToInt32(m_Destination);
            }

            set
            {
                m_Destination = value.ToString();
            }
        }

        /// <summary>
        /// Message config value
        /// </summary>
        public int Message
        {
            get
            {
                return Convert.ToInt32(m_Message);
            }

            set
            {
                m_Message = value.ToString();
            }
        }

        /// <summary>
        /// Reservation config value
        /// </summary>
        public int Reservation
        {
            get
            {
                return Convert.ToInt32(m_Reservation);
            }

            set
            {
                m_Reservation = value.ToString();
            }
        }

        /// <summary>
        /// Name Pattern config value
        /// </summary>
        public int NamePattern
        {
            get
            {
                // GetFullName reads this on every call, so setting it changes how names are built
                // immediately.
                return Convert.ToInt32(m_NamePattern);
            }

            set
            {
                m_NamePattern = value.ToString();
            }
        }

        /// <summary>
        /// Badge Printer config value
        /// </summary>
        public string BadgePrinter
        {
            get
            {
                // An empty stored printer is replaced by CPrinter.PrinterName, and that value is
                // kept in the field, so later reads no longer consult CPrinter.
                if (m_BadgePrinter == string.Empty)
                {
                    m_BadgePrinter = CPrinter.PrinterName;
                }

                return m_BadgePrinter;
            }

            set
            {
                m_BadgePrinter = value;
            }
        }

        /// <summary>
        /// Emergency Report Printer config value
        /// </summary>
        public string EmergencyReportPrinter
        {
            get
            {
                return m_EmergencyReportPrinter;
            }

            set
            {
                m_EmergencyReportPrinter = value;
            }
        }

        /// <summary>
        /// Message Layout config value
        /// </summary>
        public string MessageLayout
        {
            get
            {
                // The formatted result overwrites the stored template, so a second read formats
                // text whose {0} was already replaced by the startup path. A stored value without
                // placeholders passes through unchanged.
                m_MessageLayout = string.Format(m_MessageLayout, Application.StartupPath);

                return m_MessageLayout;
            }

            set
            {
                m_MessageLayout = value;
            }
        }

        /// <summary>
        /// Badge Layout config value
        /// </summary>
        public string BadgeLayout
        {
            get
            {
                // {0} becomes the application startup folder and {1} the VSBadgeFolderSNB resource
                // string; as with MessageLayout, the result replaces the stored template.
                m_BadgeLayout = string.Format(m_BadgeLayout, Application.StartupPath, CUtility.GetResourceString("VSBadgeFolderSNB"));

                return m_BadgeLayout;
            }

            set
            {
                m_BadgeLayout = value;
            }
        }

        /// <summary>
        /// Parking ID Layout config value
        /// </summary>
        public string ParkIDLayout
        {
            get
            {
                // Same substitution as BadgeLayout, with the TemplateCarPassFolder resource string
                // in {1}.
                m_ParkIDLayout = string.Format(m_ParkIDLayout, Application.StartupPath, CUtility.GetResourceString("TemplateCarPassFolder"));

                return m_ParkIDLayout;
            }

            set
            {
                m_ParkIDLayout = value;
            }
        }

        /// <summary>
        /// Badge Date config value
        /// </summary>
        public DateTime BadgeDate
        {
            get
            {
                // Parsed with the current culture, so text stored under another culture's date
                // format may throw FormatException or yield a different date.
                return Convert.ToDateTime(m_BadgeDate);
            }

            set
            {
                // Stored in the current culture's default format, the same culture the getter
                // parses with.
                m_BadgeDate = value.ToString();
            }
        }

        /// <summary>
        /// Badge ID config value
        /// </summary>
        public string BadgeID
        {
            get
            {
                return m_BadgeID;
            }

            set
            {
                m_BadgeID = value;
            }
        }

        /// <summary>
        /// Installation Date config value
        /// </summary>
        public DateTime InstallationDate
        {
            get
            {
                return Convert.ToDateTime(m_InstallationDate);
            }

            set
            {
                m_InstallationDate = value.ToString();
            }
        }

        /// <summary>
        /// Activation Date config value
        /// </summary>
        public DateTime ActivationDate
        {
            get
            {
                return Convert.ToDateTime(m_ActivationDate);
            }

            set
            {
                m_ActivationDate = value.ToString();
            }
        }

        /// <summary>
        /// Layout Logo Path config value
        /// </summary>
        public string LayoutLogoPath
        {
            get
            {
                return m_LayoutLogoPath;
            }

            set
            {
                m_LayoutLogoPath = value;
            }
        }

        /// <summary>
        /// Is Layout Logo option available?
        /// </summary>
        public bool LayoutLogoAvailable
        {
            get
            {
                // Parses to an int first, then any nonzero value counts as available; "0" gives
                // false and empty text throws FormatException.
                return Convert.ToBoolean(Convert.ToInt32(m_AssignLayoutLogo));
            }

            set
            {
                // A bool converts to 1 or 0, so the setting is stored as "1" or "0".
                m_AssignLayoutLogo = Convert.ToInt32(value).ToString();
            }
        }

        /// <summary>
        /// Set / Get Visitor Preservation 
        /// </summary>
        public int VisitorPreservePeriod
        {
            get 
            {
                // Parsed from the VisitorPreservation text on each read and throws FormatException
                // if that text is empty.
                return Convert.ToInt32(m_VisitorPreservation); 
            }

            set
            {
                m_VisitorPreservation = value.ToString();
            }
        }

        /// <summary>
        /// Get Data base path
        /// </summary>
        public string DataBasePath
        {
            get
            {
                // Path.HasExtension treats the value as a file when its last segment has an
                // extension, so C:\Data\vm.mdb becomes C:\Data, while C:\Data is returned
                // unchanged.
                string databasePath = CRegistry.DatabasePath;

                if (System.IO.Path.HasExtension(databasePath))
                {
                    databasePath = System.IO.Path.GetDirectoryName(databasePath);
                }
                return databasePath;
            }
        }

        public string UserTemplateFolder
        {
            get
            {
                // Returned as stored, with no placeholder substitution, unlike the layout
                // properties.
                return m_UserTemplateFolder;
            }
            set
            {
                m_UserTemplateFolder = value;
            }
        }

        /// <summary>
        /// Print Parking Permit value
        /// </summary>
        public int PrintParkingPermit
        {
            get
            {
                // No setter, so the value changes only when GetSystemData reloads it.
                return Convert.ToInt32(m_PrintParkingPermit);
            }
        }

        /// <summary>
        /// Check, is Parking Permit is enabled?
        /// </summary>
        public bool EnableParkingPermit
        {
            get 
            {
                // Any value other than PRINT_PARKING_PERMIT_OFF enables the permit.
                if (PrintParkingPermit == (int)CConfigValueE.PRINT_PARKING_PERMIT_OFF)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Get maximum number of cars allowed to enter
        /// </summary>
        public int CarSlotNumber
        {
            get
            {
                // Read-only and parsed on each access; an empty or non-numeric CarNumber setting
                // throws FormatException.
                return Convert.ToInt32(m_CarNumber);
            }
        }
    }
}
