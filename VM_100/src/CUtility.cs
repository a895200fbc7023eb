/*
 * Static helpers shared by the forms: localized strings and images through one ResourceManager,
 * database folder and file setup with access rules, timestamped database backups, input checks and
 * the help-centre address. CreateFolders and CopyTemplateDB resolve a database path, ask before
 * creating a missing folder, and then call ChangeSecurityFolder or ChangeSecurity to widen access
 * for the built-in Users group. AutoBackUp opens the database named by CRegistry.DatabasePath and,
 * when its system settings ask for it, calls BackUpADatabase. That method names the copy with
 * GetTodayFile and prunes the oldest copy. Every string lookup reads m_ResourceManager with the
 * current culture.
 */
using System ;
using System.IO ;

using System.Drawing ;
using System.Globalization ;
using System.Reflection ;
using System.Resources ;
using System.Runtime.InteropServices ;

using System.Security.AccessControl ;
using System.Security.Principal ;
using System.Security.Cryptography ;
using System.Security.Permissions ;
using System.Text ;
using System.Threading ;
using System.Windows.Forms ;


namespace VM_100
{
	/// <summary>
	/// Summary description for CUtility.
	/// </summary>
	internal class CUtility
	{
		/// <summary>
		/// Both template folders sit under the executable's folder and are fixed once, when the
		/// class is first used.
		/// </summary>
		public static readonly string TEMPLATEPATH_BADGE = Application.StartupPath + @"\Template\Badge";
		public static readonly string TEMPLATEPATH_CARPASS = Application.StartupPath + @"\Template\Parking Permit";
		
		/// <summary>
		/// Win32 clipboard calls; a caller opens the clipboard, empties it and closes it, in that
		/// order.
		/// </summary>
		[DllImport("user32.dll")]   
		
		public static extern bool OpenClipboard(IntPtr hWnd);
		[DllImport("user32.dll")]   
		
		public static extern bool EmptyClipboard();
		[DllImport("user32.dll")] 
		
		public static extern bool CloseClipboard();

		public const char SPLITCHAR = 'ಅ';
		private const string PROJECT_NAME = "VM_100";
		private const string RESOURCE_NAME = "VM100Res";
		public const string APPLICATION_NAME  = "VM-100";
		public const string INITIALDBFILE = "VM100DB.vmb";
		public const string DBFILENAME = "VM100DB_Template.vmb";
		public const string BROTHERPATH = @"Software\Brother Industries, Ltd.\VM-100\";
		public const string DATABASE = @"Path\";
		public const string DATABASENAME = @"DatabaseName";
		public const string SERIALID = @"SerialID";
		public const string LOGIN = @"Login\";
		public const string LASTLOGINNAME = @"LastLoginName";
		public const string LASTLOGINMODE = @"LastLoginMode";
		public const string MYBADGEFOLDER = @"Brother\VM-100\Template";
		public const string SETTING = @"Settings";
		public const string USERNAME = @"UserName";
		public const string COMPANYNAME = @"CompanyName";

		public const string BROTHERPRINTERPATH = @"SOFTWARE\Brother Industries, Ltd.\P-touch\Driver\Setup\";
		public const string LASTINSTALLEDPRINTER = @"LastInstalledPrinter";

		public static int APPOINTMENT_STATUS_RESERVED = 0;
		public static int APPOINTMENT_STATUS_SIGNIN = 1;
		public static int APPOINTMENT_STATUS_HISTORY = 2;
		public static int APPOINTMENT_STATUS_DELETED = 3;


		public const int APPOINTMENT_CREATE_FAIL = -1;




		public const int APPOINTMENTID_COLUMN = 0;

		/// <summary>
		/// Role numbers for the user account types.
		/// </summary>
		public const int ADMININISTRATOR = 1;
		public const int RECEPTION = 2;
		public const int KIOSK = 3;

		/// <summary>
		/// Negative values are login failures; VALIDUSER (1) is the only success value.
		/// </summary>
		public const int NOUSER = -1;
		public const int INCORRECTPASSWORD = -2;
		public const int NOENOUGHTRIGHTS = -3;

		public const int VALIDUSER = 1;

		public const int MAXDATAGRIDCOLUMNS= 17;

		public const int SELECTBADGE = 0;
		public const int SELECTVEHICLEPASS = 1;


		public const int ADD_HOST = 0;
		public const int EDIT_HOST = 1;

		public const int USER_RIGHTS = 4;

		public const int ADMIN_ADDED = 0;

		/// <summary>
		/// Indexes 0 to 4 of the host suggestion lists; CATEGORY_ID in Enums.cs reuses these values
		/// as UserDetail category IDs.
		/// </summary>
		public const int ORGANIZATION1 = 0;
		public const int ORGANIZATION2 = 1;
		public const int PHONENUMBER1 = 2;
		public const int PHONENYMBER2 = 3;
		public const int EMAIL1 = 4;

		public const int PRINTERID = 3162;

		public const int LOGINTIMEOUT = 10;
		public const int ADMINTIMEOUT = 30;

		/// <summary>
		/// Resolves to "VM_100.VM100Res", the base name m_ResourceManager looks up.
		/// </summary>
		private const string BASE_RESOURCE_NAME = PROJECT_NAME + "." + RESOURCE_NAME;

		public const int ZERO = 0;
		public const int ONE = 1;
		public const int TIMEOUT = 30;

		public const string INPUTLASTNAME = "LastName";
		public const string INPUTFIRSTNAME = "FirstName";
		public const string INPUTCOMPANY = "Company";
		public const string INPUTHOSTNAME = "HostName";

		public const int GRIDWIDTH = 210;
		public const int GRIDHEIGHT = 160;
		public const int PIXELVALUE = 72;
		public const int DPIVALUE = 1440;
		public const int ADJUSTWIDTH = 20;

		/// <summary>
		/// The single manager behind GetResourceString, SetContrlToolTip and GetControlImage; it is
		/// built when the class is first touched.
		/// </summary>
		private static ResourceManager m_ResourceManager = new ResourceManager( BASE_RESOURCE_NAME, Assembly.GetCallingAssembly());
		
		/// <summary>
		/// Fills the localized address template with the base address, the model number, the
		/// region, the language and an OS tag; SkipSerialNo is not read.
		/// </summary>
		public static string GetSolutionsCenterURL(int printerID,bool SkipSerialNo)
		{
			try 
			{
				// Keeps the low 16 bits of the printer ID; PRINTERID 3162 is below 65536 and so
				// passes through unchanged.
				int modelid = printerID & 0xFFFF;
				string iso = RegionInfo.CurrentRegion.ThreeLetterISORegionName ;
				string language = CultureInfo.CurrentCulture.ThreeLetterWindowsLanguageName ;
				string OSVer = "" ;
				// Only NT-family systems get a suffix: major version 4 adds "_NT" and version 5.2
				// adds "_x64"; all others get none.
				if( Environment.OSVersion.Platform == PlatformID.Win32NT ) 
				{
					if( Environment.OSVersion.Version.Major == 4 ) {
						OSVer = "_NT" ;
					}
					if( Environment.OSVersion.Version.Major == 5 && Environment.OSVersion.Version.Minor == 2 ) {
						OSVer = "_x64" ;
					}
				}
				// For example, version 5.2 on NT gives "W5_2_x64" and version 6.1 gives "W6_1".
				OSVer = "W" + Environment.OSVersion.Version.Major + "_" + Environment.OSVersion.Version.Minor + OSVer ;

				string url = GetResourceString("BrotherURL");
				
				string solutionsurl = GetResourceString("BortherSolutionCenterURL");
				
				// The template resource must use placeholders {0} to {4} in this order: address,
				// model, region, language, OS tag.
				string retURL = string.Format(solutionsurl, url, modelid, iso, language, OSVer);

				return retURL;
			}
			catch( Exception e )
			{
				throw e;
			}
		}

		public static string InitialDirectory 
		{
			get
			{
				DirectoryInfo CommonPath = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
				// The shared application data folder followed by the localized folder name from
				// the InitActFolderName resource.
				string InitActPath = CommonPath.FullName + "\\" + GetResourceString("InitActFolderName");
				return InitActPath;
			}
		}

        public static string[] PurposeOfVisit = new string[] {"cboRecpVIFPurposeMeet","cboRecpVIFPurposeWork",
            "cboRecpVIFPurposeDelivery", "cboRecpVIFPurposeBM", "cboRecpVIFPurposeOthers"};

        /// <summary>
        /// Maps a purpose index (0 to 4) to its resource key and then to localized text; any other
        /// index throws IndexOutOfRangeException.
        /// </summary>
        public static string GetPurposeOfVisit(int index)
        {
            return GetResourceString(PurposeOfVisit[index]);
        }

		// "Visitor Title"
		public const string TEMPLATE_VISITOR_TITLE = "Visitor Title";

		// "Visitor Last Name"
		public const string TEMPLATE_VISITOR_LAST_NAME = "Visitor Last Name";

		// "Visitor First Name"
		public const string TEMPLATE_VISITOR_FIRST_NAME = "Visitor First Name";
		
		// "Visitor Name"
		public const string TEMPLATE_VISITOR_NAME = "Visitor Name";

		// "Visitor Company"
		public const string TEMPLATE_VISITOR_COMPANY = "Visitor Company";

		// "Visitor Proof Of ID"
		public const string TEMPLATE_VISITOR_PROOF_OF_ID = "Visitor Proof Of ID";

		// "Visitor Arrival Date"
		public const string TEMPLATE_VISITOR_ARRIVAL_DATE = "Visitor Arrival Date";

		// "Visitor Arrival Time"
		public const string TEMPLATE_VISITOR_ARRIVAL_TIME = "Visitor Arrival Time";

		// "Visitor Arrival Date time"
		public const string TEMPLATE_VISITOR_ARRIVAL_DATE_TIME = "Visitor Arrival Date time";

		// "Visitor Departure Date"
		public const string TEMPLATE_VISITOR_DEPARTURE_DATE = "Visitor Departure Date";

		// "Visitor Departure Time"
		public const string TEMPLATE_VISITOR_DEPARTURE_TIME = "Visitor Departure Time";

		// "Visitor Departure Date Time"
		public const string TEMPLATE_VISITOR_DEPARTURE_DATE_TIME = "Visitor Departure Date Time";

		// "Visitor Purpose of Visit"
		public const string TEMPLATE_VISITOR_PURPOSE_OF_VISIT = "Visitor Purpose of Visit";

		// "Visitor Destination"
		public const string TEMPLATE_VISITOR_DESTINATION = "Visitor Destination";

		// "Visitor Message"
		public const string TEMPLATE_VISITOR_MESSAGE = "Visitor Message";

		// "Visitor Photo"
		public const string TEMPLATE_VISITOR_PHOTO = "Visitor Photo";

		// "Host Title"
		public const string TEMPLATE_HOST_TITLE = "Host Title";

		// "Host Last Name"
		public const string TEMPLATE_HOST_LAST_NAME = "Host Last Name";

		// "Host First Name"
		public const string TEMPLATE_HOST_FIRST_NAME = "Host First Name";

		// "Host Name"
		public const string TEMPLATE_HOST_HOST_NAME = "Host Name";

		// "Host Organization"
		public const string TEMPLATE_HOST_ORGANISATION = "Host Organization";

		// "Host Name Organization"
		public const string TEMPLATE_HOST_NAME_ORGANISATION = "Host Name Organization";

		// "Host Phone"
		public const string TEMPLATE_HOST_PHONE = "Host Phone";

		// "Badge ID"
		public const string TEMPLATE_HOST_BADGE_ID = "Badge ID";

		// "Logo"
		public const string TEMPLATE_HOST_LOGO = "Logo";

		// "Print Date"
		public const string TEMPLATE_HOST_PRINT_DATE = "Print Date";

		// "Number"
		public const string TEMPLATE_CAR_NUMBER = "Number";


		public static string GetAssemblyVersion()
		{
			try 
			{
				Version version = Assembly.GetExecutingAssembly().GetName().Version;
				return version.Major.ToString() + ":" + version.Minor.ToString() + ":" + version.Build.ToString() + ":" + version.Revision.ToString();
			}
			catch( Exception ex )
			{
				throw ex;
			}
		}


		/// <summary>
		/// returns the resource as a string 
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public static string GetResourceString(string name)
		{
			try 
			{
				// ResourceManager.GetString returns null for a missing key, so callers that format
				// or compare the result depend on the key existing.
				string str = m_ResourceManager.GetString(name,CultureInfo.CurrentCulture);
				return str;
			}
			catch( Exception ex )
			{
				throw ex;
			}
		}

		public static bool IsFileAvailable(string FilePath)
		{
			try

			{
				return File.Exists(FilePath);
			}
			catch ( Exception ex)
			{
				throw ex;
			}
		}
		public static void SetContrlToolTip(string name, System.Windows.Forms.Control ctrl)
		{
			try 
			{
				// Each call creates a new ToolTip for the control; the text comes from the
				// resource named by name.
				System.Windows.Forms.ToolTip tooltip = new System.Windows.Forms.ToolTip();
				tooltip.SetToolTip( ctrl, m_ResourceManager.GetString(name, CultureInfo.CurrentCulture) );
				tooltip=null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		
		public static Bitmap GetControlImage(string name)
		{
			try
			{
				// The cast throws InvalidCastException if the resource exists but is not a Bitmap;
				// a missing resource gives null.
				return (Bitmap)m_ResourceManager.GetObject(name,CultureInfo.CurrentCulture);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}


		public static string GetFileName(string path)
		{
			try
			{
				string retVal = path;
				// A path with an extension is taken as a file and reduced to its name;
				// "C:\Data\a.vmb" gives "a.vmb", while "C:\Data" comes back unchanged.
				if( Path.HasExtension(path) == true )
				{
					retVal = Path.GetFileName(path);
				}
				return retVal;
			}
			catch( Exception ex )
			{
				throw ex;
			}
		}

		public static string CreateFolders(string databasePath)
		{
			try
			{
				string InitActPath = databasePath;
			

				// A path with an extension is read as a database file, so its folder is the one
				// checked and created.
				if( Path.HasExtension(databasePath) == true )
				{
					InitActPath = Path.GetDirectoryName(databasePath);
				}
				
				if( Directory.Exists(InitActPath) == false )
				{
					//Folder is missing. 
					//Do you want us to create this folder?
					//Ok or Cancel
					if( CExceptionHandler.GetUserPreference_OkCancel( string.Format(GetResourceString("msgInitActFolderNotFound"), InitActPath)) == DialogResult.Cancel )
					{
						// "-1" is the cancel result; callers must test for it before using the
						// return value as a path.
						return "-1";
					}
					Directory.CreateDirectory(InitActPath);
			
					// The new folder is opened to the Users group so that any account can later
					// write the database inside it.
					ChangeSecurityFolder(InitActPath);
				}
				return InitActPath;
			}
			catch( Exception ex )
			{
				throw ex;
			}
		}

		public static string CopyTemplateDB(string databasePath)
		{
			try
			{
				string InitActPath = databasePath;
				// When the path has no extension it is taken as a folder, and the default database
				// file name is placed inside it.
				string FileName = INITIALDBFILE;
				string InitDBPath = string.Empty;

				if( Path.HasExtension(databasePath) == true )
				{
					InitActPath = Path.GetDirectoryName(databasePath);
					FileName = Path.GetFileName(databasePath);
				}
				if( Directory.Exists(InitActPath) == false )
				{
					//Folder is missing. 
					//Do you want us to create this folder?
					//Ok or Cancel
					if( CExceptionHandler.GetUserPreference_OkCancel( string.Format(GetResourceString("msgInitActFolderNotFound"), InitActPath)) == DialogResult.Cancel )
					{
						return "-1";
					}
					
					Directory.CreateDirectory(InitActPath);
					ChangeSecurityFolder(InitActPath);
				}
				
				InitDBPath = InitActPath + "\\" + FileName;
				FileInfo aFileInfo = new FileInfo(InitDBPath);
				
				string extension = aFileInfo.Extension;

				// The file always ends with the extension held in the CUtilityVMB resource;
				// FileInfo.Extension includes the dot, and the comparison is case-sensitive.
				if (extension != GetResourceString("CUtilityVMB"))
				{
					InitDBPath = Path.ChangeExtension(InitDBPath,GetResourceString("CUtilityVMB"));
				}

				aFileInfo = null;
				
				string DBPath = Application.StartupPath + "\\" + DBFILENAME;
				// The template is copied only when the target is missing, so an existing database
				// is never overwritten.
				if(File.Exists(InitDBPath) == false)
				{
					File.Copy(DBPath, InitDBPath);

					// Gives the Users group modify rights on the new copy.
					ChangeSecurity(InitDBPath);
				}
				return InitDBPath;
			}
			catch( Exception ex )
			{
				throw ex;
			}
		}


		public static void ChangeSecurity(string fileName)
		{
			if (Environment.OSVersion.Platform != PlatformID.Win32NT) return; // no file ACLs here: permissions stay as they are
			FileSecurity fileSecurity=File.GetAccessControl(fileName);
			// Adds an Allow rule for the built-in Users group to the file's existing rules; the
			// rules already on the file are kept.
			fileSecurity.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null),
				FileSystemRights.Modify,
				AccessControlType.Allow));
			File.SetAccessControl(fileName, fileSecurity);
		}

		
		
		public static bool HasRequiredExtension(OpenFileDialog openFileDialog)
		{
			try
			{
				string fileName = openFileDialog.FileName;
				// The dialog's Tag must hold the accepted extensions; a null Tag throws here and
				// the exception is rethrown to the caller.
				string tag = openFileDialog.Tag.ToString();

				FileInfo aFileInfo = new FileInfo(fileName);
				string extension = aFileInfo.Extension;
				aFileInfo = null;

				tag = tag.ToUpper();
				extension = extension.ToUpper();

				// The test ignores case and is a substring test. A name with no extension gives
				// "", which every tag contains, so the second test is what rejects such a name.
				if( (tag.Contains(extension) == false) || (Path.HasExtension(fileName) == false) )
				{
					string file = Path.GetFileName(fileName);
					
					CExceptionHandler.DisplayErrorMessage(string.Format(GetResourceString("msgFileOpenErrorPrefix"), file));
					return false;
				}
				return true;
			}
			catch( Exception ex )
			{
				throw ex;
			}
		}

		//Returns the current day(valid only at date that a file is created or inserted)
		public static string GetTodayFile()
		{
			try
			{
				DateTimeFormatInfo dateTimeFormat = System.Globalization.DateTimeFormatInfo.CurrentInfo;
                   // for retrieval of date and time format  24/12/03 18h30
				DateTimeFormatInfo dateFormat	= System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
                string sDateFormat = dateFormat.ShortDatePattern + " " + dateFormat.LongTimePattern;
				// Turns every "h" into "H", so a 12-hour pattern becomes 24-hour and afternoon
				// times do not repeat morning ones.
				sDateFormat = sDateFormat.Replace("h","H");
				
				string strDate = System.DateTime.Now.ToString(sDateFormat);

				//splitting the date and time
				string[] dateTimeSeparator  = {" "};
				string[] dateSeparator = {dateTimeFormat.DateSeparator};
				string[] timeSeparator = {dateTimeFormat.TimeSeparator};
				// The first space splits date from time; a trailing AM/PM part lands in a third
				// element and is not read.
				string[] dateTime = strDate.Split(dateTimeSeparator, StringSplitOptions.RemoveEmptyEntries);

				string[] dateHolder = dateTime[0].Split(dateSeparator, StringSplitOptions.RemoveEmptyEntries);
				string[] timeHolder = dateTime[1].Split(timeSeparator, StringSplitOptions.RemoveEmptyEntries);
	
				int Index = 0;
				string todayFile = "";
    
				for(Index = 0; Index < dateHolder.Length ; Index ++)
				{
					// Each date part is padded to two digits; a day "5" becomes "05", and a
					// four-digit year is kept as it is.
					todayFile += dateHolder[Index].PadLeft(2,'0');
				}

				todayFile += timeHolder[0].PadLeft(2,'0');

				// Only the hour and the minute are added, and seconds are dropped; a time
				// "9:07:30" adds "0907". Two calls within the same minute give the same text.
				if(timeHolder.Length > 1)
				{
					todayFile += timeHolder[1].PadLeft(2,'0');
				}

				return todayFile;
			}
			catch( Exception ex )
			{
				throw ex;
			}
		}
		
		public static bool IsAllowedChar(string asciiString, bool spaceAllowed)
		{
			try
			{
				// An empty string has no characters to reject, so it returns true; a null string
				// throws.
				foreach (char c in asciiString.ToCharArray())
				{
					int ascii = Convert.ToInt32(c);  
					//only characters a-z, A-Z, 0-9 and spacebar allowed
					if ((ascii < 65 || ascii > 90) &&
						(ascii < 97 || ascii > 122) &&
						(ascii < 48 || ascii > 57))
						if (((ascii) != 32) || (spaceAllowed == false))
						{ 
							return false;
						}
				}
				return true;
			}
			catch( Exception ex )
			{
				throw ex;
			}
		}

		//To display the Version Information
		public static string DisplayVersionInfo()
		{
			try
			{
				string message = GetResourceString("msgRecpCurrentToolVersion") + GetAssemblyVersion() + "\n" + GetResourceString("msgSerialID") + CRegistry.SerialID;
				return message;
			}
			catch( Exception ex )
			{
				throw ex;
			}
		}

		//This method returns the file name and folder name of a database
		public static void GetFileAndFolderName(string path, out string fileName, out string folderName)
		{
			try
			{
				folderName = path;
				fileName = string.Empty;

				if( Path.HasExtension(path) == true )
				{
					folderName = Path.GetDirectoryName(path);
					fileName = Path.GetFileName(path);
				}
			}
			catch( Exception ex )
			{
				throw ex;
			}
		}

		public static void AutoBackUp()
		{
			frmInfoMessage infoMessage = new frmInfoMessage();
			CData cData = null;

			try
			{
				// With no database file there is nothing to back up, so it returns before the
				// message window is shown.
				if(File.Exists(CRegistry.DatabasePath) == false)
				{
					return ;
				}
				//Shows Manual back up is running
				infoMessage.ShowMessage(CUtility.GetResourceString("msgManualBackUp"));

				cData = new CData(CRegistry.DatabasePath);
				cData.ConnectDB();
				cData.RefreshSystemData();

				if(cData.SystemTable.AutoBackup == true)
				{
					CUtility.BackUpADatabase(cData.SystemTable.BackupPath);
				}
				
				cData.Disconnect();
				cData = null;

				infoMessage.Hide();
				infoMessage.Close();

				infoMessage = null;
			}
			catch( Exception ex )
			{
				// On failure the connection and the message window are closed before the exception
				// is rethrown.
				if (cData != null)
					cData.Disconnect();
				infoMessage.Close();
				throw ex;
			} 
		}

		public static void BackUpADatabase(string destinationPath)
		{
			try
			{
				string DBFile = CRegistry.DatabasePath;
				string backUpFolder = destinationPath;
				
				// A blank destination means the backup goes next to the database itself.
				if(backUpFolder.Trim().Length == 0)
				{
					backUpFolder = Path.GetDirectoryName(CRegistry.DatabasePath);
				}
				
				// The name is the GetTodayFile stamp followed by the database name with the
				// CUtilityBMB extension; for example, stamp "0503" + "data" + ".bmb" gives
				// "0503data.bmb".
				string backUpFile = backUpFolder + "\\" + CUtility.GetTodayFile() + Path.ChangeExtension(Path.GetFileName(DBFile),GetResourceString("CUtilityBMB"));

				//Check if the destination folder exists or not.
				if(Directory.Exists(backUpFolder) == false)
				{
					CExceptionHandler.DisplayErrorMessage(GetResourceString("msgRecpBackUpPathError"));
					return;
				}

				// Overwrite is allowed, so a second backup in the same minute replaces the first.
				File.Copy(DBFile, backUpFile, true);

				string[] backUpFiles = Directory.GetFiles(backUpFolder, GetResourceString("CUtilityBMBType"));

				int number = backUpFiles.Length;
       
				// LOGINTIMEOUT (10) sets the cap; with 10 or fewer matching files nothing is
				// deleted.
				if (number <= CUtility.LOGINTIMEOUT)
				{
					return;
				}

				int i = 0;
				string oldestFile = "";
				DateTime creationTime = DateTime.Now;

				// Finds the file with the earliest creation time; one call deletes at most one
				// file, so 11 files become 10.
				for (i = 0; i < number; i ++)
				{
					DateTime tempTime = Directory.GetCreationTime(backUpFiles[i]);

					if(tempTime < creationTime)
					{
						oldestFile = backUpFiles[i];
						creationTime = tempTime;
					}
				}
				
				if(oldestFile != "")
				{
					File.Delete(oldestFile);
				}
			}
			catch( Exception ex )
			{
				throw ex;
			}
		}
		
		//Retrieves the path of the default folder
		public static string GetDefaultUserFolderPath
		{
			get
			{
				try
				{
					DirectoryInfo CommonPath = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
					string path = CommonPath.FullName + "\\" + CUtility.MYBADGEFOLDER + "\\" + CUtility.GetResourceString("VSBadgeFolderMB");
					return path;
				}
				catch ( Exception ex)
				{
					throw ex;
				}
			}
		}

		//The User must be an Administrator
		public static bool DoesUserHaveAdminPrivilege()
		{
			try
			{
				
				AppDomain thisDomain = Thread.GetDomain();
				// Sets the domain's principal policy so that Thread.CurrentPrincipal is a
				// WindowsPrincipal that the cast below can read.
				thisDomain.SetPrincipalPolicy(PrincipalPolicy.WindowsPrincipal);
				WindowsPrincipal principal = (WindowsPrincipal)Thread.CurrentPrincipal;
				
				if(principal.IsInRole(WindowsBuiltInRole.Administrator)){
				   return true;
				}
				return false;
			}      

			catch (Exception)
			{
				// Any failure in the check counts as not an administrator.
				return false;
			}
		}
		
		public static void ChangeSecurityFolder(string folderName)
		{
			if (Environment.OSVersion.Platform != PlatformID.Win32NT) return; // no folder ACLs here: permissions stay as they are
			try
			{
				DirectoryInfo directoryInfo= new DirectoryInfo(folderName);
				DirectorySecurity directorySecurity=directoryInfo.GetAccessControl();
				// The rule is inherited by subfolders and files, so files created in the folder
				// later get full control for Users too.
				directorySecurity.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null),
					FileSystemRights.FullControl,
					InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
					PropagationFlags.None,
					AccessControlType.Allow));
				directoryInfo.SetAccessControl(directorySecurity);
			}
			catch( Exception ex )
			{
				throw ex;
			}
		}

	}
}
