/*
 * Carries out the application's database work against a Jet (Access) file over OleDb: settings in
 * System, hosts and login accounts in User, visitors, appointments, a UserDetail table of recently
 * used organization, phone and e-mail values, and reading of delimited text files. ConnectDB opens
 * the one connection that nearly every method shares, so it must run first, and RefreshSystemData
 * must run before the methods that read SystemTable. Reads return DataSets, many with column
 * aliases from localized resources so grids can bind to them directly. Inserts then read SELECT
 * @@IDENTITY on that same connection to return the new key. Host import goes through
 * ImportHostData, which calls AdminAddNewUser, DeleteUser and RefreshUserDetailTable.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using System.Globalization;

namespace VM_100
{
	/// <summary>
	/// Each instance owns one database connection, one optional text-import connection and the
	/// settings cache. The path given to the constructor or set through DataBasePath is read only
	/// when ConnectDB opens the connection.
	/// </summary>
	public class CData
	{// Access the database
        /// <summary>
        /// Provider prefix shared by the main database and the text-file connection. The caller
        /// appends the data source: a file path for the database, or a folder for text import.
        /// </summary>
        private const string CONNECTIONSTRING = "Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password =DATABASE_PASSWORD_PLACEHOLDER;Data Source=";
		private OleDbConnection m_DBConnection;
        /// <summary>
        /// Set by ConnectCSV and read only by the one-argument GetCSVFileData.
        /// </summary>
        private System.Data.OleDb.OleDbConnection m_CSVConnection;

        /// <summary>
        /// Null until RefreshSystemData runs. UpdateFullNames and GetUserFNLN dereference it, so
        /// calling either of them earlier throws NullReferenceException.
        /// </summary>
        private CSystemData m_SystemTable;
        public CSystemData SystemTable { get { return m_SystemTable; } }

        private static void AddTextParameter(OleDbCommand command, object value)
        {
            command.Parameters.AddWithValue("@p" + command.Parameters.Count, value == null ? string.Empty : value.ToString());
        }

        /// <summary>
        /// Opens a separate, short-lived connection to dbPath and returns true when a listed
        /// machine differs from this computer. It returns false when the file does not exist, and
        /// also when opening or reading fails, because every exception is swallowed.
        /// </summary>
        public static bool DBAlreadyConnected(string dbPath)
        {
            OleDbConnection conn = null;
            bool connectStatus = false;
            try
            {
                if (!File.Exists(dbPath))
                    return false;

                string hostname=SystemInformation.ComputerName ;
                conn = new OleDbConnection(CONNECTIONSTRING + dbPath);
                conn.Open();
                // Reads the provider schema rowset identified by this GUID, with no restrictions.
                // The first column of each row is then taken as the machine name.
                Guid schemaID = new Guid("{947bb102-5d43-11d1-bdbf-00c04fb92675}");
                DataTable userList = conn.GetOleDbSchemaTable(schemaID, null);
                int count = userList.Rows.Count;
                string machineName = string.Empty;
                
                for (int i = 0; i < count; i++)
                {
                    // Each name is trimmed and its final character dropped before it is compared
                    // with SystemInformation.ComputerName. A row whose trimmed value is empty is
                    // skipped.
                    machineName = userList.Rows[i][0].ToString().Trim();

                    if (machineName.Length > 0)
                    {
                        machineName = machineName.Remove(machineName.Length - 1);
                        // The first name that differs from this computer's name makes the result
                        // true and ends the loop. Rows that name only this computer leave the
                        // result false.
                        if (machineName != hostname)
                        {
                            connectStatus = true;
                            break;
                        }
                    }
                }

            }
            catch (Exception)
            {
              
            }
            // Closes the probe connection after success and after a swallowed exception alike. The
            // early return for a missing file happens before any connection exists.
            if (conn != null)
                conn.Close();
            conn = null;


            return connectStatus;
        }

        private string m_DataBasePath = "";
        public string DataBasePath
        {
            get
            {
                return m_DataBasePath;
            }
            set
            {
                m_DataBasePath = value;
            }
        }
        /// <summary>
        /// Only stores the path; no connection is opened until ConnectDB.
        /// </summary>
        public CData(string dbPath)
        {
            m_DataBasePath = dbPath;
        }

        /// <summary>
        /// Replaces the settings cache with a fresh CSystemData built on this object and loads it,
        /// so later reads of SystemTable see the current values.
        /// </summary>
        public void RefreshSystemData()
        {
            if (m_SystemTable != null)
                m_SystemTable = null;
            
            m_SystemTable = new CSystemData(this);
            m_SystemTable.GetSystemData();
        }

        /// <summary>
        /// Rebuilds the stored Fullname of every User row and every Visitor row from first and last
        /// names, using SystemTable.NamePattern as an index into columns. With first name First and
        /// last name Last, 0 gives 'Last , First', 1 gives 'First Last' and 2 gives 'Last First'.
        /// When one part is blank after trimming, the other part alone is stored. A NamePattern
        /// outside 0..2 throws IndexOutOfRangeException before either update runs.
        /// </summary>
        public void UpdateFullNames()
        {
            try
            {
                string[] columns = { "LastName + ' , ' + FirstName", "FirstName + ' ' +  LastName", "LastName + ' ' + FirstName" };
                string updateString = "UPDATE [User] SET Fullname = iif(trim(firstname) <>''  and trim(lastname) <>'',trim(" + columns[SystemTable.NamePattern] + "), iif(trim(firstname)='',trim(lastname),trim(firstname)))";
                OleDbCommand updateCommand = new OleDbCommand(updateString, m_DBConnection);
                updateCommand.ExecuteNonQuery();
                updateCommand = null;

                // Applies the same expression to the Visitor table. The two updates are separate
                // statements with no transaction, so a failure here leaves the User table already
                // updated.
                string updateStringVisitor = "UPDATE [Visitor] SET  Fullname = iif(trim(firstname) <>''  and trim(lastname) <>'',trim(" + columns[SystemTable.NamePattern] + "), iif(trim(firstname)='',trim(lastname),trim(firstname)))";
                OleDbCommand updateCommandVisitor = new OleDbCommand(updateStringVisitor, m_DBConnection);
                updateCommandVisitor.ExecuteNonQuery();
                updateCommandVisitor = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		//connect to database
        public void ConnectDB()
		{
            try
            {
                // A missing file is reported with the localized msgDatabaseAccess text rather than
                // by a provider error on open.
                if (File.Exists(m_DataBasePath))
                {
                    // Each call creates a new connection object in m_DBConnection; Disconnect
                    // closes whichever one is current.
                    m_DBConnection = new OleDbConnection(CONNECTIONSTRING + m_DataBasePath);
                    m_DBConnection.Open();
                    
                }
                else
                {
                    
                    throw new Exception(CUtility.GetResourceString("msgDatabaseAccess"));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}
		

        //disconnect from database
        public void Disconnect()
        {
            try
            {
                 // Throws when no connection is current, for example on a second call. After a
                 // successful call, every query method fails until ConnectDB runs again.
                 m_DBConnection.Close();
                 m_DBConnection=null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Updates the configvalue of an existing System row; a configName that has no row changes
        /// nothing, since no row is inserted. The value is added before the name because its ?
        /// marker comes first in the SQL.
        /// </summary>
        public void SetSystemData(string configName, string configValue)
        {
            try
            {
                string selectCommand = "UPDATE [System] set configvalue = ? where configname=?;";
                OleDbCommand setCommand = new OleDbCommand(selectCommand, m_DBConnection);
                AddTextParameter(setCommand, configValue);
                AddTextParameter(setCommand, configName);
                setCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		//get the name and value
        public DataSet GetSystemData()
		{
			try
			{
			
				// The returned set has one table, SystemTable, with one row of configname and
				// configvalue per setting. GetAppointments passes this set to IsRequired.
				DataSet settingSet	= new DataSet();
                string selectCommand = "SELECT configname,configvalue FROM  SYSTEM ";
				OleDbDataAdapter systemTable = new OleDbDataAdapter(selectCommand,m_DBConnection);
				systemTable.Fill(settingSet,"SystemTable");
				return settingSet;
            }
			catch(Exception ex)
			{
				throw ex;
			}

		}

        /// <summary>
        /// Returns the appointments of one status joined to their visitor and host, in a table
        /// named Appointments. Host columns read '---' when the host's UserRights is 0, a value
        /// DeleteUser can leave behind for a host who still has appointments. Organization and
        /// PhoneNumber join the two stored parts with '/' or show whichever part is non-empty:
        /// Sales and East give 'Sales/East', while an empty first part with East gives 'East'.
        /// </summary>
        public DataSet GetAllAppointments(int status)
        {
            try
            {
                DataSet appSet = new DataSet();
                string selectCommand = "SELECT Appointment.AppointmentID, Appointment.UserID, Appointment.VisitorID,Appointment.EstimatedArrivalTime, "
                    + "Appointment.EstimatedDepartureTime, Appointment.PurposeOfVisit, Appointment.Destination, Appointment.Message," 
                    +"Appointment.BadgeID, Appointment.CarParkPass, Visitor.Title, Visitor.FirstName, Visitor.LastName, Visitor.Company, "
                    +"Visitor.ProofOfID, Visitor.Photo,Visitor.FullName, iif(User.UserRights = 0,'---',"
                    +"iif(User.organization2 <> '',iif(User.organization1 <> '',User.organization1 + '/' + User.organization2,User.organization2),"
                    +"User.organization1 )) as Organization, "
                    +"iif(User.UserRights = 0,'---',iif(User.PhoneNumber2 <> '',iif(User.PhoneNumber1 <> '',"
                    + "User.PhoneNumber1 + '/' + User.PhoneNumber2,User.PhoneNumber2),User.PhoneNumber1 )) as PhoneNumber, "
                    +"iif(User.UserRights = 0,'---',User.FullName) as HostFullName, Appointment.ActualArrivalTime,"
                    + "Appointment.ActualDepartureTime, iif(User.UserRights = 0,'---',User.FirstName) as HostFirstName, "
                    + "iif(User.UserRights = 0,'---',User.LastName) as HostLastName"
                    +" FROM Visitor INNER JOIN ([User] INNER JOIN Appointment ON User.UserID = Appointment.UserID) ON Visitor.VisitorID = Appointment.VisitorID"
                    + " WHERE (((Appointment.status)=" + status + "))";
                OleDbDataAdapter appTable = new OleDbDataAdapter(selectCommand, m_DBConnection);
                appTable.Fill(appSet, "Appointments");
                return appSet;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

		//get the appointment
		public DataSet GetAppointments(int status)
		{
			try
			{
				// Builds the grid query for status 0, 1 or 2. The status picks a row in
				// arrayAppGrid, in arrayAppGridAlias and in whereClause, so any other value throws
				// IndexOutOfRangeException.
				DataSet appSet	= new DataSet();

				#region Table join commands for various formats
                // Each cell is a token for IsRequired, paired by position with the cell in the
                // same row and column of arrayAppGridAlias. The column order here is therefore the
                // column order of the resulting grid. An EMPTY cell drops its pair.
                string[,] arrayAppGrid = {	{"TRUE","Arrival","VISITORNAME", "VISITORFNAME", "VISITORLNAME" , "Company", "TRUE" , "HostName", "HostOrg", "HostPhone", "Destination" , "PurposeOfVisit" , "Departure","Message", "ProofOfID" , "EMPTY" , "EMPTY"},
                                    {"TRUE","TRUE","VISITORNAME", "VISITORFNAME", "VISITORLNAME" , "Company", "TRUE" , "HostName", "HostOrg", "HostPhone", "ProofOfID" , "Destination" , "PurposeOfVisit" , "Departure","Message", "CarNumber" , "EMPTY"},
                                    {"TRUE","VISITORNAME", "VISITORFNAME","VISITORLNAME", "Company" , "HostName", "TRUE" , "ProofOfID", "HostOrg", "HostPhone", "Destination" , "PurposeOfVisit" , "TRUE" , "TRUE","Message", "CarNumber" , "EMPTY"} };

                // Each alias is a localized resource string, so the result columns carry display
                // headings. Field2, Field2a and Field2b share one heading because at most one of
                // them is selected.
                string Field1 =  "TempApp.AppointmentID as ["		+ CUtility.GetResourceString("grdAppColAppID") + "]";
                string Field2 =  "iif(TempVisitor.Status = 0,'---',TempVisitor.FullName) as [" + CUtility.GetResourceString("grdAppColName") + "]";
                string Field2a = "iif(TempVisitor.Status = 0,'---',TempVisitor.FirstName) as [" + CUtility.GetResourceString("grdAppColName") + "]";
                string Field2b = "iif(TempVisitor.Status = 0,'---',TempVisitor.LastName) as ["  + CUtility.GetResourceString("grdAppColName") + "]";
                string Field3 =  "TempVisitor.Company as ["             + CUtility.GetResourceString("grdAppColCompany") + "]";
                string Field4 =  "iif(TempUser.UserRights = 0,'---',TempUser.FullName) as ["   + CUtility.GetResourceString("grdAppColHostName") + "]";
                string Field6 =  "(TempApp.ActualDepartureTime) as ["   + CUtility.GetResourceString("grdAppColSignedOutDateTime") + "]";
                string Field7 =  "TempVisitor.ProofOfID as ["           + CUtility.GetResourceString("grdAppColProofOfID") + "]";
                string Field8 =  "iif(TempUser.UserRights = 0,'---',iif(TempUser.organization2 <> '',iif(TempUser.organization1 <> '',TempUser.organization1 + '/' + TempUser.organization2,TempUser.organization2),TempUser.organization1 )) as [" + CUtility.GetResourceString("grdAppColHostOrg") + "]";
                string Field9 =  "iif(TempUser.UserRights = 0,'---',iif(TempUser.PhoneNumber2 <> '',iif(TempUser.PhoneNumber1 <> '',TempUser.PhoneNumber1 + '/' + TempUser.PhoneNumber2,TempUser.PhoneNumber2),TempUser.PhoneNumber1 )) as [" + CUtility.GetResourceString("grdAppColHostPhone") + "]";
                string Field10 = "TempApp.Destination as [" + CUtility.GetResourceString("grdAppColDestination") + "]";
                // Purpose codes 0 to 3 become their localized labels from
                // CUtility.GetPurposeOfVisit, written into the SQL as literals; any other code
                // reads 'Others'.
                string Field11 = "iif(TempApp.PurposeOfVisit = 0,'" + CUtility.GetPurposeOfVisit(0) + "',iif(TempApp.PurposeOfVisit = 1,'" + CUtility.GetPurposeOfVisit(1) + "',iif(TempApp.PurposeOfVisit = 2,'" + CUtility.GetPurposeOfVisit(2) + "',iif(TempApp.PurposeOfVisit = 3,'" + CUtility.GetPurposeOfVisit(3) + "','Others')))) as [" + CUtility.GetResourceString("grdAppColPurpose") + "]";
                string Field13a ="(TempApp.ActualArrivalTime) as ["         + CUtility.GetResourceString("grdAppColActualArrivalDateTime") + "]";
                // A badge number of 0 shows as '--'. Other numbers are padded to three digits, so
                // 7 becomes '007'.
                string Field14 = "iif(TempApp.BadgeID  = 0,'--',Format(TempApp.BadgeID,'000')) as ["  + CUtility.GetResourceString("grdAppColBadgeID") + "]";
                string Field15 = "TempApp.Message as ["                 + CUtility.GetResourceString("grdAppColMessage") + "]";
                string Field16 = "TempApp.CarParkPass as ["             + CUtility.GetResourceString("grdAppColCarNumber") + "]";
                string Field17 = "(TempApp.EstimatedArrivalTime) as [" + CUtility.GetResourceString("grdAppColPlannedArrivalDate") + "]";
                string Field18 = "(TempApp.ActualArrivalTime) as [" + CUtility.GetResourceString("grdAppColSignInDate") + "]";
                string Field19 = "(TempApp.EstimatedDepartureTime) as [" + CUtility.GetResourceString("grdAppColPlannedDepartureDate") + "]";

                // Status 0 rows are ordered by planned arrival and status 1 rows by actual
                // arrival.
                string whereClause1 = " from [appointment] TempApp,[user] TempUser,[visitor] TempVisitor where TempApp.visitorid=TempVisitor.visitorid and TempApp.userid=TempUser.userid and TempApp.Status= 0 order by TempApp.EstimatedArrivalTime";
                string whereClause2 = " from [appointment] TempApp,[user] TempUser,[visitor] TempVisitor where TempApp.visitorid=TempVisitor.visitorid and TempApp.userid=TempUser.userid and TempApp.Status= 1 order by TempApp.ActualArrivalTime";
                // The subquery finds each visitor's latest departure among status 2 appointments,
                // and the join keeps only the appointment with that time. A visitor who signed out
                // several times is therefore listed once, for the latest visit. Two appointments
                // with the same latest time both appear.
                string whereClause3 = " from [appointment] TempApp,[user] TempUser,[visitor] TempVisitor, (SELECT visitorid,  max(ActualDepartureTime) AS max_time FROM appointment  WHERE appointment.status=2 GROUP BY visitorid) TempJoin  where TempApp.visitorid=TempJoin.visitorid and TempApp.ActualDepartureTime=TempJoin.max_time and TempApp.userid=TempUser.userid and TempVisitor.visitorid=TempApp.visitorid and TempApp.status = 2 order by TempApp.ActualDepartureTime";

                string[] whereClause = { whereClause1, whereClause2, whereClause3 };

                // These rows have 18 cells while the rows of arrayAppGrid have 17, so the loop
                // never reaches the last cell. The where-clause cells sit opposite EMPTY tokens
                // and are never selected; the clause is appended separately from whereClause.
                string[,] arrayAppGridAlias= {	{Field1,Field17 ,Field2, Field2a, Field2b, Field3,        Field14,Field4,Field8,Field9 ,Field10, Field11,Field19,Field15,Field7,whereClause1,"",""},
											{Field1,Field14 ,Field2, Field2a, Field2b, Field3,        Field13a, Field4,Field8,Field9 ,Field7, Field10,Field11,Field19,Field15,Field16,whereClause2, ""},
  											{Field1,Field2  ,Field2a, Field2b, Field3, Field4,        Field6,Field7,Field8,Field9         ,Field10,Field11 ,Field18,Field14,Field15,Field16,whereClause3,""}};

                string selectCommand = "SELECT ";

                // Loaded once per call and passed to IsRequired for every column.
                DataSet receptionSetting = GetSystemData();

                // Trace for status 1: column 0 (TRUE) adds the ID and column 1 (TRUE) adds the
                // badge. Column 2 (VISITORNAME) adds the full name, columns 3 and 4 are dropped,
                // and column 16 (EMPTY) adds nothing.
                int fieldCount = arrayAppGrid.GetLength(1);
                for (int i = 0; i < fieldCount; i++)
                {
                    if (IsRequired(arrayAppGrid[status, i], receptionSetting))
                        selectCommand = selectCommand + arrayAppGridAlias[status, i] + ",";

                }
                // Removes the comma left after the last selected column before the FROM clause is
                // appended.
                selectCommand = selectCommand.Remove(selectCommand.Length - 1);
                selectCommand += whereClause[status];

                OleDbDataAdapter appTable = new OleDbDataAdapter(selectCommand, m_DBConnection);
                appTable.Fill(appSet, "Appointment");
                appTable = null;

                return appSet;

				#endregion
			}
			catch(Exception ex)
			{
				throw ex;
			}
		
		}

        /// <summary>
        /// Turns a column token into include or skip. TRUE includes and EMPTY skips. The three
        /// visitor-name tokens choose between the full name and separate first and last names.
        /// Every other token, such as HostName or Message, is included.
        /// </summary>
        private bool IsRequired(string parameter, DataSet receptionSetting)
        {
            try
            {
                if (parameter == "TRUE")
                    return true;
                else if (parameter == "EMPTY")
                    return false;
                if (parameter == "VISITORNAME" || parameter == "VISITORFNAME" || parameter == "VISITORLNAME")
                {
                    // Both display values are fixed at 1, so showFullName is true. VISITORNAME
                    // returns true, and VISITORFNAME and VISITORLNAME return false.
                    int nameDisplay = 1;
                    int lastNameDisplay = 1;

                    bool showFullName = (nameDisplay != 0 && lastNameDisplay != 0);
                    if (parameter == "VISITORNAME")
                        return (showFullName);

                    else if (parameter == "VISITORFNAME" && nameDisplay != 0)
                        return (!showFullName);

                    else if (parameter == "VISITORLNAME" && lastNameDisplay != 0)
                        return (!showFullName);

                    else
                        return false;

                }
                else
                    return true;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        
        }

		//add a user
        public void AddUser(int userRights, string userID, string password)
		{
			try
			{
				// userRights is written into the SQL as a number. The login ID and the password go
				// in as parameters, in that order.
				string insertString = "INSERT INTO [User] ( UserRights, LoginID, [Password] )VALUES (" + userRights + ",?, ?)";
				OleDbCommand insertcommand = new OleDbCommand(insertString,m_DBConnection);
				AddTextParameter(insertcommand, userID);
				AddTextParameter(insertcommand, password);
				insertcommand.ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		//checks whether a register of user type 1 exist in the table
        public DataSet IsAdminRegistred()
		{
			try
			{
				// Fill without a table name puts the IDs in a table named Table. An empty table
				// means no user has rights 1.
				string selectQuery = "SELECT [UserID] FROM [User] where UserRights = 1";
				OleDbDataAdapter adminTable = new OleDbDataAdapter(selectQuery,m_DBConnection);
				DataSet adminSet	= new DataSet("Admin");
				adminTable.Fill(adminSet);
				return adminSet;
			}
			catch(Exception ex)
			{
				throw ex;
			}

		}

		//Is this Userid Available
        public DataSet IsUserAvailable(string loginID)
		{
			try
			{
				OleDbDataAdapter userTable;
				DataSet userSet	= new DataSet();
				// Returns the rows for this login ID in table Users, with rights and password; the
				// table is empty when the login ID is unknown.
				string selectQuery		= "SELECT UserID,UserRights ,Password FROM [User] where LoginId =?";
				userTable	= new OleDbDataAdapter(selectQuery,m_DBConnection);
				AddTextParameter(userTable.SelectCommand, loginID);
				userTable.Fill(userSet,"Users");
				return userSet;
			}
			catch(Exception ex)
			{
				throw ex;
			}

		}

		//Get Host Details
        public DataSet GetAllHostDetails()
		{
			// Returns every User row, whatever its rights, in table UserDetails. The combined
			// Organization and PhoneNumber columns use the same '/' joining as GetAllAppointments.
			DataSet hostSet	= new DataSet();
			try
			{
				string selectCommand =	"SELECT user.FullName as[" + CUtility.GetResourceString("grdRecpHostColName")  +  "] , User.UserID ,User.FirstName ,User.LastName, User.Organization1 as[" + CUtility.GetResourceString("grdRecpHostColOrg1")  +  "] , User.Organization2 as[" + CUtility.GetResourceString("grdRecpHostColOrg2")  +  "] , User.PhoneNumber1 as[" + CUtility.GetResourceString("grdRecpHostColPh1")  +  "] , User.PhoneNumber2 as[" + CUtility.GetResourceString("grdRecpHostColPh2")  +  "] , iif(User.organization2 <> '',iif(User.organization1 <> '',User.organization1 + '/' + User.organization2,User.organization2),User.organization1 ) as [Organization],iif(User.PhoneNumber2 <> '',iif(User.PhoneNumber1 <> '',User.PhoneNumber1 + '/' + User.PhoneNumber2,User.PhoneNumber2),User.PhoneNumber1 ) as [PhoneNumber], User.UserRights,User.AdminAdded FROM [User] ";
             
				OleDbDataAdapter hostTable = new OleDbDataAdapter(selectCommand,m_DBConnection);
				hostTable.Fill(hostSet,"UserDetails");
				hostTable=null;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return hostSet;
		}
		
		//Delete Appointment
        public void DeleteAppointment(int appointmentID)
        {
            try
            {
                string selectCommand = "";
                // Removes the row outright, unlike UpdateAppointmentStatus, which keeps the row
                // with the deleted status.
                selectCommand = "DELETE * FROM Appointment WHERE AppointmentID = " + appointmentID;

                OleDbCommand deleteCommand = new OleDbCommand(selectCommand,m_DBConnection);
                deleteCommand.ExecuteNonQuery();
                deleteCommand=null;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

		//Update Appointment
        public void UpdateAppointmentStatus(int appointmentID)
		{
			try
			{
			    string selectCommand = "";
                // Marks the appointment with CUtility.APPOINTMENT_STATUS_DELETED instead of
                // removing it.
                selectCommand = "UPDATE Appointment SET Status =" + CUtility.APPOINTMENT_STATUS_DELETED + " WHERE AppointmentID = " + appointmentID;

                OleDbCommand updateCommand = new OleDbCommand(selectCommand,m_DBConnection);
				updateCommand.ExecuteNonQuery();
				updateCommand=null;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		

		//change Appointment Details
        public void OverWriteAppointment(Appointment currentAppointment)
		{
			try
			{
				// The times, the purpose and the host and visitor IDs are written into the SQL as
				// the text of the Appointment properties. Only Destination and Message are
				// parameters, added in the order of their two ? markers.
				string selectCommand = "UPDATE Appointment SET EstimatedArrivalTime = '"+currentAppointment.EstimatedArrivalTime +  "',EstimatedDepartureTime = '"+currentAppointment.EstimatedDeptTime +  "',PurposeOfVisit= '"+currentAppointment.PurposeOfVisit+  "',Destination =?,Message=?, UserID =" + currentAppointment.Host.UserID + ", VisitorID =" + currentAppointment.Visitor.VisitorID+ " WHERE AppointmentID="+currentAppointment.AppointmentID; 
				OleDbCommand updateCommand = new OleDbCommand(selectCommand,m_DBConnection);
				AddTextParameter(updateCommand, currentAppointment.Destination);
				AddTextParameter(updateCommand, currentAppointment.Message);
				updateCommand.ExecuteNonQuery();
				updateCommand=null;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		//Delete Visitor
        public void DeleteVisitor(int visitorID)
		{
			try
			{
				string selectCommand = "";

                // Deletes only the visitor row. ApplyPreservationPeriod calls this only after
                // checking that no appointment still refers to the visitor.
                selectCommand = "DELETE * FROM [Visitor] WHERE [Visitorid] = " + visitorID;
			
				OleDbCommand deleteCommand = new OleDbCommand(selectCommand,m_DBConnection);
				deleteCommand.ExecuteNonQuery();
				deleteCommand=null;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		//Get Lists of appointment with the given VisitorId
        public DataSet GetVistorAppointments(int visitorID)
		{
			DataSet appSet	= new DataSet();
			string selectCommand = "";
			try
			{
                // Returns the appointment IDs of every status in a table named UserAppointment,
                // the table name ApplyPreservationPeriod reads.
                selectCommand = "Select Appointment.AppointmentID from Appointment where Appointment.[visitorid]= " + visitorID;

				OleDbDataAdapter appTable = new OleDbDataAdapter(selectCommand,m_DBConnection);
				appTable.Fill(appSet,"UserAppointment");
				appTable = null;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return appSet;
		}

        /// <summary>
        /// Returns the visitor of an appointment, or 0 when no appointment has that ID.
        /// </summary>
        public int GetVisitorID(int appointmentID)
        {
            try
            {
                DataSet visitorDetails = new DataSet();
                int visitorID = 0;
                string selectCommand = "SELECT Appointment.VisitorID FROM Appointment WHERE appointment.appointmentid=" + appointmentID;
                OleDbDataAdapter visitorTable = new OleDbDataAdapter(selectCommand, m_DBConnection);
                visitorTable.Fill(visitorDetails, "VistorDetails");

                if (visitorDetails.Tables[0].Rows.Count > 0)
                {
                    visitorID = Convert.ToInt32(visitorDetails.Tables[0].Rows[0][0]);
                }
                visitorTable = null;
                return visitorID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        
        }

        /// <summary>
        /// Finds a visitor whose five text fields match exactly and whose photo is the same image;
        /// StrComp mode 0 is a binary, case-sensitive comparison. Returns the first match, or 0
        /// when there is none.
        /// </summary>
        public int GetVisitorID(string title, string firstName, string lastName,string company,string proofOfID, System.Drawing.Image visitorPhoto)
        {
            try
            {
                int visitorID = 0;
                OleDbCommand command = new OleDbCommand();
                string commandText = "SELECT Visitor.VisitorID FROM visitor WHERE  StrComp(Visitor.Title,?"
                        +",0)=0 AND StrComp(Visitor.FirstName,?"
                        +",0)=0 AND StrComp(Visitor.LastName,?"
                        +",0)=0 AND StrComp(Visitor.Company,?"
                        +",0)=0 AND StrComp(Visitor.ProofOfID ,?,0)=0";
                // Parameters are added before the command text is set, which works because binding
                // happens only at execution.
                AddTextParameter(command, title);
                AddTextParameter(command, firstName);
                AddTextParameter(command, lastName);
                AddTextParameter(command, company);
                AddTextParameter(command, proofOfID);

                if (visitorPhoto!=null)
                {
                    MemoryStream memoryStream = new MemoryStream();
                    // The photo is compared as BMP bytes, the same format the private
                    // UpdateVisitor stores. An image matches only when its BMP encoding is
                    // byte-for-byte identical to the stored one.
                    visitorPhoto.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Bmp);
                    byte[] image = memoryStream.ToArray();
                    commandText += " AND Visitor.Photo = @Photo";
                    // The name @image differs from @Photo in the text, but OleDb binds by
                    // position. This is the sixth parameter, opposite the sixth marker.
                    OleDbParameter parameter = command.Parameters.Add("@image", OleDbType.Binary);
                    parameter.Value = image;
                    parameter.Size = image.Length;
                }
                else
                {
                    // Without a photo, only visitors with no stored photo match.
                    commandText += " AND IsNull(Visitor.Photo)";
                }

                command.CommandText = commandText;
                command.Connection = m_DBConnection;                
                OleDbDataReader reader = command.ExecuteReader();

                // Only the first matching row is read; any further matches are ignored.
                if (reader.Read())
                {
                    visitorID = Convert.ToInt32(reader["VisitorID"]);
                }
                reader.Close();
                reader = null;

                return visitorID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		//create a visitor
        public int CreateVisitor(string fullName, string firstName, string lastName, string company,string proofOfID)
		{
			try
            {
                // New visitors start with Status 1; GetAppointments shows '---' as the name of
                // visitors whose status is 0. Parameters follow the column order from FullName to
                // ProofOfID. The photo is not written here.
                string selectCommand = "INSERT INTO VISITOR (FullName,FirstName,LastName,Company,ProofOfID,Status)VALUES (?,?,?,?,?,1)";

				OleDbCommand updateCommand = new OleDbCommand(selectCommand,m_DBConnection);
				AddTextParameter(updateCommand, fullName);
				AddTextParameter(updateCommand, firstName);
				AddTextParameter(updateCommand, lastName);
				AddTextParameter(updateCommand, company);
				AddTextParameter(updateCommand, proofOfID);
				updateCommand.ExecuteNonQuery();
				updateCommand=null;

				DataSet setVisitor	= new DataSet();
				int visitorID = 0;
				// Read immediately after the insert on the same connection, so @@IDENTITY returns
				// the VisitorID just created. The result is 0 only if the query yields no row.
				string selectCommand2 = "SELECT @@IDENTITY AS LastID";
				OleDbDataAdapter visitorTable = new OleDbDataAdapter(selectCommand2,m_DBConnection);
				visitorTable.Fill(setVisitor,"VistorDetails");

				if(setVisitor.Tables[0].Rows.Count > 0)
				{
                    visitorID = Convert.ToInt32(setVisitor.Tables[0].Rows[0][0]);
				}
				visitorTable = null;
                return visitorID;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		//update Visitors Information
        public void UpdateVisitor(int visitorID,bool removeImage)
		{
			try
			{
                // Only a true removeImage clears the photo; false leaves the row untouched.
                if (removeImage==false)
                    return;

				string selectCommand = "";
				
                selectCommand = "UPDATE visitor SET Photo= null where visitorid= " + visitorID;
                OleDbCommand updateCommand = new OleDbCommand(selectCommand, m_DBConnection);
				updateCommand.ExecuteNonQuery();
				updateCommand=null;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		//update Visitors Information
        public void UpdateVisitor(int visitorID,Visitor currentVisitor)
		{
			try
			{
				string selectCommand = "";
				
                // Sets status to 1 when it is 0 or lower and keeps any positive value, so a
                // visitor shown as '---' in the appointment grid becomes visible again. The six
                // parameters follow the order of the ? markers.
                selectCommand = "UPDATE visitor SET Title=?,status=iif(status>0,status,'1') ,FullName=?,FirstName=?,LastName=?,Company=? ,ProofOfID=? where visitorid= " + visitorID;			

                OleDbCommand updateCommand = new OleDbCommand(selectCommand,m_DBConnection);
				AddTextParameter(updateCommand, currentVisitor.Title);
				AddTextParameter(updateCommand, currentVisitor.FullName);
				AddTextParameter(updateCommand, currentVisitor.FirstName);
				AddTextParameter(updateCommand, currentVisitor.LastName);
				AddTextParameter(updateCommand, currentVisitor.Company);
				AddTextParameter(updateCommand, currentVisitor.ProofOfID);
				updateCommand.ExecuteNonQuery();
				updateCommand=null;

                
               // Runs after the text update. A null Photo keeps the stored photo, so clearing a
               // photo needs the bool overload.
               UpdateVisitor(visitorID, currentVisitor.Photo);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

        /// <summary>
        /// Stores the photo as BMP bytes, the same encoding GetVisitorID compares against. A null
        /// photo returns without any change.
        /// </summary>
        private void UpdateVisitor(int visitorID, Bitmap photo)
        {
            try
            {
                if (photo==null)
                    return;

                string commandString = "";
                commandString = "UPDATE visitor SET Photo= @Photo where visitorid= " + visitorID;
                OleDbCommand command = new OleDbCommand(commandString, m_DBConnection);
                MemoryStream memoryStream = new MemoryStream();
                photo.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Bmp);
                byte[] image = memoryStream.ToArray();
                OleDbParameter parameter = command.Parameters.Add("@image", OleDbType.Binary);
                parameter.Value = image;
                parameter.Size = image.Length;
                command.ExecuteNonQuery();
                command = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
		//create a new appointment
        public int CreateAppointment(Appointment currentAppointment)
		{
			try
			{            
				// New appointments get CUtility.APPOINTMENT_STATUS_RESERVED. Host, visitor, times,
				// purpose and badge are written into the SQL as text, while Destination, Message
				// and CarParkNumber are the three parameters, added in marker order.
				string insertString = "INSERT INTO Appointment(UserID,VisitorID,Status,EstimatedArrivalTime,EstimatedDepartureTime,PurposeOfVisit,Destination,Message,badgeid,CarParkPass) " +
					"VALUES("+ currentAppointment.Host.UserID + ","+ currentAppointment.Visitor.VisitorID +  "," + CUtility.APPOINTMENT_STATUS_RESERVED +  ",'" + currentAppointment.EstimatedArrivalTime + "','" + currentAppointment.EstimatedDeptTime + "','" +  currentAppointment.PurposeOfVisit +  "',?,?,'" +  currentAppointment.BadgeID+  "',? )";
          		OleDbCommand insertcommand = new OleDbCommand(insertString,m_DBConnection);
				AddTextParameter(insertcommand, currentAppointment.Destination);
				AddTextParameter(insertcommand, currentAppointment.Message);
				AddTextParameter(insertcommand, currentAppointment.CarParkNumber);
                insertcommand.ExecuteNonQuery();
				DataSet setApp	= new DataSet();
				int appID = 0;
				// Same identity read as in CreateVisitor: it returns the new AppointmentID, or 0
				// if the query yields no row.
				string selectCommand2 = "SELECT @@IDENTITY AS LastID";
				OleDbDataAdapter appTable = new OleDbDataAdapter(selectCommand2,m_DBConnection);
				appTable.Fill(setApp,"AppointmentID");
				if(setApp.Tables[0].Rows.Count > 0)
				{
					appID = Convert.ToInt32(setApp.Tables[0].Rows[0][0]);
				}
				
				return appID;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		

        public int GetAppointmentID(Appointment currentAppointment)
        {
            try
            {
                int appID = 0;
                return appID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //update an appointment with a given column and value.
        public void UpdateAppointmentColumn(string column, string value, int appointmentID)
        {
            try
            {
                // The column name goes into the SQL as given, so it must name a column of
                // Appointment. The value is wrapped in quotes with each quote doubled, so it's is
                // written as 'it''s', and null becomes an empty string.
                string selectCommand = "UPDATE Appointment SET " + column + "='" + (value == null ? "" : value.Replace("'", "''")) + "' where appointmentid= " + appointmentID;
                OleDbCommand updateCommand = new OleDbCommand(selectCommand, m_DBConnection);
                updateCommand.ExecuteNonQuery();
                updateCommand = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the host's first and last name in a table named SystemTable; the table is empty
        /// for an unknown ID.
        /// </summary>
        public DataSet GetUserFNLN(int userID)
        {
            try
            {
                DataSet userDetails = new DataSet();
                string selectCommand = "SELECT firstname,lastname FROM  [user] where userid = " + userID;
                OleDbDataAdapter userFNLN = new OleDbDataAdapter(selectCommand, m_DBConnection);
                userFNLN.Fill(userDetails, "SystemTable");
                return userDetails;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        
        }
		//generate Exhibition report
        public DataSet GenerateER()
        {
            DataSet reportDS = new DataSet();
            try
            {
                // Lists the visitors at status 1 with destination and host, showing '---' in the
                // host columns for hosts with rights 0. Rows are sorted by host name, then
                // company, then organization.
                string selectCommand = "SELECT Visitor.LastName as [" + CUtility.GetResourceString("txtRecpERSurname") + "], Visitor.FirstName as [" + CUtility.GetResourceString("txtRecpERFirstName") + "] ,Visitor.Company as [" + CUtility.GetResourceString("txtRecpERCompany") + "] ,App.Destination as [" + CUtility.GetResourceString("txtRecpERDestination") + "] ,iif(User.UserRights = 0,'---',User.FullName) as [" + CUtility.GetResourceString("txtRecpERHost") + "], iif(User.UserRights = 0,'---',User.Organization1) as [" + CUtility.GetResourceString("txtRecpERHostOrganization1") + "] FROM Appointment as App,Visitor,[User] WHERE Visitor.VisitorID= App.VisitorID and User.UserID = App.UserID and App.Status= 1 ORDER BY User.FullName,Visitor.Company,User.Organization1";

                OleDbDataAdapter reportTable = new OleDbDataAdapter(selectCommand, m_DBConnection);
                reportTable.Fill(reportDS, "ER");

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return reportDS;
        }

        /// <summary>
        /// Looks up a user by exact binary match and returns the first UserID found, or 0. With
        /// checkAllFields false it compares full name, first and last name, first organization and
        /// first phone, whatever the rights. With true it compares the seven detail fields and
        /// skips users with rights 0. A column holding NULL never matches, because StrComp returns
        /// Null when either side is Null.
        /// </summary>
        public int GetUserID(User currentUser, bool checkAllFields)
        {
            try
            {
                int userID = 0;
                DataSet useridDetails = new DataSet();

                string selectCommand = "";

                if (!checkAllFields)
                {
                    selectCommand = "SELECT User.UserID FROM [User] WHERE  StrComp(User.FullName ,?"
                        +",0)=0 AND StrComp(User.FirstName ,?"
                        +",0)=0  AND StrComp(User.LastName, ?"
                        +",0)=0  AND StrComp(User.Organization1, ?"
                        +",0)=0  AND StrComp(User.PhoneNumber1, ?,0)=0 ";
                }
                else
                {
                    selectCommand = "SELECT User.UserID,User.UserRights FROM [User] WHERE  StrComp(User.FirstName,?"
                        +",0)=0  AND StrComp(User.LastName, ?"
                        +",0)=0  AND StrComp(User.Organization1, ?"
                        +",0)=0  AND StrComp(User.Organization2, ?"
                        +",0)=0  AND StrComp(User.PhoneNumber1, ?"
                        +",0)=0  AND StrComp(User.PhoneNumber2, ?"
                        +",0)=0  AND StrComp(User.Email1, ?,0)=0 AND User.UserRights >0";
                }

                // The parameter blocks below must add their values in the same order as the
                // markers in whichever query was built above.
                OleDbDataAdapter userTable = new OleDbDataAdapter(selectCommand, m_DBConnection);
                if (!checkAllFields)
                {
                    AddTextParameter(userTable.SelectCommand, currentUser.FullName);
                    AddTextParameter(userTable.SelectCommand, currentUser.FirstName);
                    AddTextParameter(userTable.SelectCommand, currentUser.LastName);
                    AddTextParameter(userTable.SelectCommand, currentUser.Organization1);
                    AddTextParameter(userTable.SelectCommand, currentUser.PhoneNumber1);
                }
                else
                {
                    AddTextParameter(userTable.SelectCommand, currentUser.FirstName);
                    AddTextParameter(userTable.SelectCommand, currentUser.LastName);
                    AddTextParameter(userTable.SelectCommand, currentUser.Organization1);
                    AddTextParameter(userTable.SelectCommand, currentUser.Organization2);
                    AddTextParameter(userTable.SelectCommand, currentUser.PhoneNumber1);
                    AddTextParameter(userTable.SelectCommand, currentUser.PhoneNumber2);
                    AddTextParameter(userTable.SelectCommand, currentUser.Email1);
                }
                userTable.Fill(useridDetails, "UserID");

                if (useridDetails.Tables["UserID"].Rows.Count > 0)
                {
                    userID = Convert.ToInt32(useridDetails.Tables["UserID"].Rows[0][0]);
                }

                return userID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		//create a new user
        public int CreateUser(User currentUser)
        {
            try
            {

                // The combined name, organization and phone are split into their two parts first,
                // because both the duplicate check and the insert use the split fields.
                GetUserFNLN(currentUser.FullName, out currentUser.FirstName, out currentUser.LastName);
                GetUserOrgPhone(currentUser.Organization, out currentUser.Organization1, out currentUser.Organization2);
                GetUserOrgPhone(currentUser.PhoneNumber, out currentUser.PhoneNumber1, out currentUser.PhoneNumber2);
                int userID = 0;
                userID = GetUserID(currentUser, false);

                // An existing matching user is reused, so no duplicate row is created.
                if (userID > 0)
                    return userID;

                // Users created here get AdminAdded 1 and UserRights 4. AdminGetAllHosts lists
                // only rows with AdminAdded 0, so these users do not appear in the imported host
                // list.
                string selectCommand = "INSERT INTO [User] (FullName,Organization1,PhoneNumber1,Organization2,PhoneNumber2,AdminAdded,UserRights,FirstName,LastName)"
                        + "VALUES (?,?,?,"
                        + "?,?," + 1 + "," + 4 + ",?,?)";

                OleDbCommand updateCommand = new OleDbCommand(selectCommand, m_DBConnection);
                AddTextParameter(updateCommand, currentUser.FullName);
                AddTextParameter(updateCommand, currentUser.Organization1);
                AddTextParameter(updateCommand, currentUser.PhoneNumber1);
                AddTextParameter(updateCommand, currentUser.Organization2);
                AddTextParameter(updateCommand, currentUser.PhoneNumber2);
                AddTextParameter(updateCommand, currentUser.FirstName);
                AddTextParameter(updateCommand, currentUser.LastName);
                updateCommand.ExecuteNonQuery();
                updateCommand = null;

                DataSet setUser = new DataSet();
                string selectCommand2 = "SELECT @@IDENTITY AS LastID";
                OleDbDataAdapter userTable = new OleDbDataAdapter(selectCommand2, m_DBConnection);
                userTable.Fill(setUser, "VistorDetails");

                if (setUser.Tables[0].Rows.Count > 0)
                {
                    userID = Convert.ToInt32(setUser.Tables[0].Rows[0][0]);
                }
                userTable = null;

                return userID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Splits a full name on commas when NamePattern equals CThreeWayType.FIRST, and on spaces
        /// otherwise. Under CThreeWayType.SECOND the first piece is the first name and the
        /// remaining pieces form the last name; under any other pattern the first piece is the last
        /// name. Remaining pieces are joined with no separator and nothing is trimmed. So with
        /// spaces, 'A B C' under SECOND gives 'A' and 'BC', and with commas, 'Last , First' gives
        /// the last name 'Last ' and the first name ' First'.
        /// </summary>
        public void GetUserFNLN(string fullName, out string firstname, out string lastname)
        {
            try
            {
                firstname = "";
                lastname = "";
                char splitChar = ' ';
                if (SystemTable.NamePattern == (int)CThreeWayType.FIRST)
                {
                    splitChar = ',';
                }
                // A null fullName throws NullReferenceException here.
                string[] parts = fullName.Split(splitChar);
                if (SystemTable.NamePattern == (int)CThreeWayType.SECOND)
                {
                    firstname = parts[0];
                    for (int i = 1; i < parts.Length; i++)
                    {
                        lastname += parts[i];
                    }
                }
                else
                {
                    lastname = parts[0];
                    for (int i = 1; i < parts.Length; i++)
                    {
                        firstname += parts[i];
                    }
                }

                // Both parts are capped at 255 characters.
                if (firstname.Length > 255)
                    firstname = firstname.Substring(0, 255);
                if (lastname.Length > 255)
                    lastname = lastname.Substring(0, 255);


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Splits a value joined with '/', the form the host queries produce, into two parts.
        /// 'Sales/East' gives 'Sales' and 'East', 'Sales' gives 'Sales' and an empty string, and
        /// 'A/B/C' drops 'C'. Null or empty input gives two empty strings. Each part is capped at
        /// 255 characters.
        /// </summary>
        public void GetUserOrgPhone(string fullField, out string first, out string second)
        {
            try
            {
                first = "";
                second = "";
                char splitChar = '/';

                if (string.IsNullOrEmpty(fullField))
                {
                    first = string.Empty;
                    second = string.Empty;
                    return;
                }

                string[] temp = fullField.Split(splitChar);
                first = temp[0];
                if (temp.Length > 1)
                {
                    second = temp[1];
                }
                if (first.Length > 255)
                    first = first.Substring(0, 255);
                if (second.Length > 255)
                    second = second.Substring(0, 255);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        //apply the preservation period setting.
        public void ApplyPreservationPeriod(int preservationPeriod)
        {
            try
            {
                // A period of 0 returns without deleting anything.
                if (preservationPeriod == 0)
                    return;

                DateTime currentDate = System.DateTime.Today;
                // Any value outside 1..5 leaves the cutoff at today's midnight.
                switch (preservationPeriod)
                {
                    case 1://1 week
                        currentDate = currentDate.AddDays(-7);
                        break;
                    case 2://1 month
                        currentDate = currentDate.AddMonths(-1);
                        break;
                    case 3://3 months
                        currentDate = currentDate.AddMonths(-3);
                        break;
                    case 4://6 months
                        currentDate = currentDate.AddMonths(-6);
                        break;
                    case 5://1 year
                        currentDate = currentDate.AddMonths(-12);
                        break;
                }

                DataSet appDetails = new DataSet();
                // Jet reads a date literal month first (#MM/dd/yyyy#), whatever the machine's
                // regional format, so the date is written in that form.
                string selectCommand = "SELECT  Appointment.AppointmentID,Appointment.VisitorID from Appointment where Appointment.ActualDepartureTime <=  # " + currentDate.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
                OleDbDataAdapter appTable = new OleDbDataAdapter(selectCommand, m_DBConnection);
                appTable.Fill(appDetails, "Appointments");


                // Appointments with no departure time do not satisfy the comparison, so they are
                // kept.
                int rows = appDetails.Tables["Appointments"].Rows.Count;

                if (rows > 0)
                {
                    for (int row = 0; row < rows; row++)
                    {
                        int appointmentID = Convert.ToInt32(appDetails.Tables["Appointments"].Rows[row][0].ToString());
                        int visitorID = Convert.ToInt32(appDetails.Tables["Appointments"].Rows[row][1].ToString());
                        // The appointment is deleted before the visitor's remaining appointments
                        // are counted, so the count excludes it. A visitor left with none is then
                        // deleted; a visitor with another appointment of any status is kept.
                        DeleteAppointment(appointmentID);
                        DataSet visitorAppDetails = GetVistorAppointments(visitorID);
                        if (visitorAppDetails.Tables["UserAppointment"].Rows.Count == 0)
                        {
                            DeleteVisitor(visitorID);
                        }
                        visitorAppDetails = null;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Opens a text-file connection whose data source is the folder of filename. The header
        /// flag chooses HDR=YES, which makes the provider read the first line as column names, or
        /// HDR=No.
        /// </summary>
        public void ConnectCSV(string filename, bool header)
        {
            try
            {
                // A connection of an earlier import is closed before it is replaced.
                if (m_CSVConnection != null)
                    m_CSVConnection.Close();
                if (header)
                {
                    m_CSVConnection = new System.Data.OleDb.OleDbConnection(CONNECTIONSTRING + Path.GetDirectoryName(filename) + "; Extended Properties = \"Text;HDR=YES;FMT=Delimited\"");
                }
                else
                {
                    m_CSVConnection = new System.Data.OleDb.OleDbConnection(CONNECTIONSTRING + Path.GetDirectoryName(filename) + "; Extended Properties = \"Text;HDR=No;FMT=Delimited\"");
                }

                m_CSVConnection.Open();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Parses a delimited file directly, without the text provider. Every line is split by
        /// FormatCSVLine, the table gets as many columns as the widest line, and shorter lines are
        /// padded with empty strings. headerColumn receives one display name per column. An empty
        /// file throws the msgHostImportInvalidFile message, and an empty delimiter throws
        /// IndexOutOfRangeException.
        /// </summary>
        public DataSet GetCSVFileData(string filename, string delimiter, bool firstColHeader, out string[] headerColumn)
        {
            try
            {
                DataSet csvData = new DataSet("CSVDetails");
                // Reads the whole file into memory at once. A blank line becomes a row of empty
                // cells, because splitting an empty line yields one empty field.
                string[] csvLineArray = File.ReadAllLines(filename);
                if (csvLineArray.Length == 0)
                {
                    throw new Exception(CUtility.GetResourceString("msgHostImportInvalidFile"));
                }

                int maxColumn = 0;
                int loopCount = 0;
                ArrayList lineList = new ArrayList();
                for (loopCount = 0; loopCount < csvLineArray.Length; loopCount++)
                {
                    string line =csvLineArray [loopCount];
                    // Only the first character of delimiter is used, so '; ' splits on ';' alone.
                    string[] columnData = FormatCSVLine(line, delimiter.ToCharArray()[0]);
                    if (maxColumn < columnData.Length)
                    {
                        maxColumn = columnData.Length;
                    }

                    lineList.Add(columnData);
                }
                headerColumn = new string[maxColumn];
                DataTable dt = new DataTable();
              
                for (loopCount = 0; loopCount < maxColumn; loopCount++)
                {
                    // Columns default to F0, F1 and so on. With firstColHeader, a non-empty cell
                    // of the first line replaces the default name.
                    string columnName = "F" + loopCount.ToString();
                    headerColumn[loopCount] = columnName;
                    if (firstColHeader && loopCount < ((string[])lineList[0]).Length &&  ((string[])lineList[0])[loopCount] != string.Empty)
                    {
                        columnName = ((string[])lineList[0])[loopCount];
                        headerColumn[loopCount] = columnName;
                        // Repeated header names get a counter so the DataTable accepts them: Name,
                        // Name, Name become Name, Name1, Name2. headerColumn keeps the text
                        // without the counter, so it can hold duplicates that the table's column
                        // names do not.
                        int counter = 1;
                        string tempColumnName = columnName;
                        while (dt.Columns.Contains(tempColumnName))
                        {
                            tempColumnName = columnName + counter.ToString();
                            counter++;
                        }
                        columnName = tempColumnName;
                    }
                    dt.Columns.Add(columnName);
                }

                // The first line is skipped as data only when firstColHeader is true.
                int initialValue = 0;
                if (firstColHeader)
                    initialValue++;
                for (loopCount = initialValue; loopCount < lineList.Count; loopCount++)
                {
                    string[] data = (string[])lineList[loopCount];
                    string[] dRow = new string[maxColumn];
                    for (int value = 0; value < maxColumn; value++)
                    {
                        string tempValue = string.Empty;
                        if (data.Length > value)
                        {
                            tempValue = data[value];
                        }
                        dRow[value] = tempValue;
                    }

                    System.Data.DataRow dataRow = dt.NewRow();
                    // dRow has exactly maxColumn entries, matching the column count, so the
                    // ItemArray assignment succeeds for every line.
                    dataRow.ItemArray = dRow;
                    dt.Rows.Add(dataRow);
                }
                csvData.Tables.Add(dt);
                lineList = null;
                return csvData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private string[] FormatCSVLine(string line, char delimiter)
        {
            try
            {
                // The lookahead accepts a delimiter only if an even number of quote characters
                // follows it on the line, which means the delimiter is not inside a quoted field.
                // The delimiter character is escaped, so that | . + and the like match themselves.
                string CSVSplit = System.Text.RegularExpressions.Regex.Escape(delimiter.ToString()) + "(?=(?:[^\"]*\"[^\"]*\")*(?![^\"]*\"))";
                System.Text.RegularExpressions.Regex CSVParser = new System.Text.RegularExpressions.Regex(CSVSplit);


                // Split keeps empty fields, so 'a,,b' yields three values and a trailing delimiter
                // yields a trailing empty value.
                string[] returnValue = CSVParser.Split(line);

                for (int i = 0; i <= returnValue.Length - 1; i++)
                {
                    // All double quotes are removed, including doubled quotes inside a field, so a
                    // field written as "say ""hi""" becomes say hi.
                    returnValue[i] = returnValue[i].Replace("\"", "");
                }

                return returnValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Reads the file through the connection opened by ConnectCSV, using the bare file name as
        /// the table name because that connection's data source is the folder. Any failure,
        /// including a file with no data rows, is reported as the same localized
        /// msgHostImportInvalidFile exception, and the original error is discarded.
        /// </summary>
        public DataSet GetCSVFileData(string filename)
        {
            DataSet csvData = new DataSet("CSVDetails");
            try
            {
                string csvFileNameOnly = Path.GetFileName(filename);
                OleDbDataAdapter fileDataAdapter = new OleDbDataAdapter("SELECT * FROM [" + csvFileNameOnly + "]", m_CSVConnection);
                fileDataAdapter.Fill(csvData);

                if (csvData.Tables[0].Rows.Count < 1)
                {
                    throw new Exception(CUtility.GetResourceString("msgHostImportInvalidFile"));
                }
            }
            catch (Exception)
            {
                throw new Exception(CUtility.GetResourceString("msgHostImportInvalidFile"));
            }
            return csvData;
        }

        //imports the mapped host list passed in through mappedUserList into the user table.
        public void ImportHostData(DataSet mappedUserList, DataSet userList)
        {
            // Replaces the imported host list with the mapped rows. UserDetail is emptied first,
            // and 4 is taken off every user with rights of 4 or more. Each mapped row then either
            // adds 4 back to a matching user or creates a new user through AdminAddNewUser.
            // Finally, users left at 0 are deleted and the suggestion list is rebuilt. Example: a
            // host with rights 4 who is missing from the mapped rows drops to 0 and is deleted,
            // unless the host has appointments.
            DataSet userRightsSet = new DataSet();
            try
            {
                // Mapped rows are read by these localized column headings, so mappedUserList must
                // use them as its column names; a missing heading throws ArgumentException.
                string firstNameString = CUtility.GetResourceString("grdHostColFirstName");
                string lastNameString = CUtility.GetResourceString("grdHostColLastName");
                string org1String = CUtility.GetResourceString("grdHostColOrg1");
                string org2String = CUtility.GetResourceString("grdHostColOrg2");
                string ph1String = CUtility.GetResourceString("grdHostColPh1");
                string ph2String = CUtility.GetResourceString("grdHostColPh2");
                string emailString = CUtility.GetResourceString("grdHostColEmail");

                // Cleared before the loop and refilled by RefreshUserDetailTable at the end.
                // AdminAddNewUser is called with displayMessage false, so it adds no suggestions
                // in between.
                string clearStaticLists = "DELETE * FROM [UserDetail]";
                OleDbCommand clearStaticCommand = new OleDbCommand(clearStaticLists, m_DBConnection);
                clearStaticCommand.ExecuteNonQuery();
                clearStaticCommand = null;

                string updateUserRights = "UPDATE [User] SET UserRights=UserRights-4 WHERE UserRights >=4 ";
                OleDbCommand updateUserRightsommand = new OleDbCommand(updateUserRights, m_DBConnection);
                updateUserRightsommand.ExecuteNonQuery();
                updateUserRightsommand = null;

                foreach (DataRow dr in mappedUserList.Tables[0].Rows)
                {
                    DataView dv = new DataView(userList.Tables["UserDetails"], "", "", DataViewRowState.CurrentRows);
                    dv.RowFilter = "'" + firstNameString + "' = '" + dr[firstNameString].ToString().Replace("'", "''") + "'";
                    dv.RowFilter += " and '" + lastNameString + "' = '" + dr[lastNameString].ToString().Replace("'", "''") + "'";
                    dv.RowFilter += " and '" + org1String + "' = '" + dr[org1String].ToString().Replace("'", "''") + "'";
                    dv.RowFilter += " and '" + org2String + "' = '" + dr[org2String].ToString().Replace("'", "''") + "'";
                    dv.RowFilter += " and '" + ph1String + "' = '" + dr[ph1String].ToString().Replace("'", "''") + "'";
                    dv.RowFilter += " and '" + ph2String + "' = '" + dr[ph2String].ToString().Replace("'", "''") + "'";
                    dv.RowFilter += " and '" + emailString + "' = '" + dr[emailString].ToString().Replace("'", "''") + "'";

                    // Only the first row of the view is used when several rows match.
                    if (dv.Count > 0)
                    {
                        // Adds back the 4 taken off before the loop, so a matched host ends with
                        // its former rights: 5 drops to 1 and returns to 5.
                        string updateString = "UPDATE [User] SET UserRights=UserRights+4 WHERE UserID = " + dv[0]["UserID"].ToString();
                        OleDbCommand update = new OleDbCommand(updateString, m_DBConnection);
                        update.ExecuteNonQuery();
                        update = null;

                    }
                    else
                    {
                        User tempUser=new User();
                        tempUser.FirstName = dr[firstNameString].ToString();
                        tempUser.LastName = dr[lastNameString].ToString();
                        tempUser.Organization1 = dr[org1String].ToString();
                        tempUser.Organization2 = dr[org2String].ToString();
                        tempUser.PhoneNumber1 = dr[ph1String].ToString();
                        tempUser.PhoneNumber2 = dr[ph2String].ToString();
                        tempUser.Email1 = dr[emailString].ToString();

                        // With displayMessage false, an existing exact match of any rights gets 4
                        // added and AdminAdded set to 0 instead of raising an error.
                        AdminAddNewUser(tempUser, false);

                    }

                }

                // Runs after the loop, so it picks up every user at 0, including users who were
                // already at 0 before the import. Users who still have appointments survive
                // DeleteUser.
                string userrights = "SELECT User.UserID FROM [User] WHERE (((User.UserRights) = 0))";

                OleDbDataAdapter appTable = new OleDbDataAdapter(userrights, m_DBConnection);
                appTable.Fill(userRightsSet, "UserRightsDetails");
                foreach (DataRow dr in userRightsSet.Tables["UserRightsDetails"].Rows)
                {

                    int UserID = Convert.ToInt32(dr["UserID"].ToString());
                    DeleteUser(UserID);
                }

                RefreshUserDetailTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //gets the user details of all the imported hosts/users.
        public DataSet AdminGetAllHosts()
        {
            // Returns hosts with rights of 4 or more and AdminAdded 0, the rows that the import
            // and AdminAddNewUser maintain. They come in table UserDetails, with the UserID column
            // and localized headings.
            DataSet hostSet = new DataSet();
            try
            {
                string selectCommand = "SELECT  User.UserID ,User.LastName as [" + CUtility.GetResourceString("grdHostColLastName") + "] , User.FirstName as [" + CUtility.GetResourceString("grdHostColFirstName") + "] , User.Organization1 as [" + CUtility.GetResourceString("grdHostColOrg1") + "] , User.Organization2 as [" + CUtility.GetResourceString("grdHostColOrg2") + "] , User.PhoneNumber1 as [" + CUtility.GetResourceString("grdHostColPh1") + "] , User.PhoneNumber2 as [" + CUtility.GetResourceString("grdHostColPh2") + "] , User.Email1 as [" + CUtility.GetResourceString("grdHostColEmail") + "] FROM [User] WHERE UserRights >= 4 and AdminAdded = 0";

                OleDbDataAdapter userTable = new OleDbDataAdapter(selectCommand, m_DBConnection);
                userTable.Fill(hostSet, "UserDetails");
                userTable = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return hostSet;
        }

        public DataSet GetFieldDetails(string field, int categoryID)
        {
            DataSet hostField = new DataSet();
            try
            {
                string selectCommand = "";

                selectCommand = "SELECT TOP 20 CategoryValue as " + field + " FROM [UserDetail] WHERE categoryID =" + categoryID;
                if (categoryID == CUtility.EMAIL1)
                    selectCommand = "SELECT TOP 20 mid(CategoryValue,instr(CategoryValue,'@'),Len(CategoryValue))as " + field + " FROM [UserDetail] WHERE categoryID =" + categoryID + " and CategoryValue like '%@%'";

                // Newest DateModified comes first; InsertIntoUserDetails refreshes that date
                // whenever a value is used again.
                selectCommand += " ORDER BY UserDetail.DateModified desc";
                OleDbDataAdapter appTable = new OleDbDataAdapter(selectCommand, m_DBConnection);
                appTable.Fill(hostField, field);
                appTable = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return hostField;
        }





        /// <summary>
        /// An exact binary match on the seven detail fields is looked up first. If displayMessage
        /// is true and the match's rights are not 0, it throws msgHostUserExist. Otherwise the
        /// match gets 4 added to its rights and AdminAdded set to 0, and its ID is returned.
        /// Without a match, a row is inserted with rights 4 and AdminAdded 0, and the new ID is
        /// returned.
        /// </summary>
        public int AdminAddNewUser(User User, bool displayMessage)
        {
            DataSet userDetailsLocal = new DataSet();
            try
            {

                string selectCommand = "SELECT User.UserID,User.UserRights FROM [User] WHERE  StrComp(User.FirstName,?"
                        +",0)=0  AND StrComp(User.LastName, ?"
                        +",0)=0  AND StrComp(User.Organization1, ?"
                        +",0)=0  AND StrComp(User.Organization2, ?"
                        +",0)=0  AND StrComp(User.PhoneNumber1, ?"
                        +",0)=0  AND StrComp(User.PhoneNumber2, ?"
                        +",0)=0  AND StrComp(User.Email1, ?,0)=0 ";

                OleDbDataAdapter useridTable = new OleDbDataAdapter(selectCommand, m_DBConnection);
                AddTextParameter(useridTable.SelectCommand, User.FirstName);
                AddTextParameter(useridTable.SelectCommand, User.LastName);
                AddTextParameter(useridTable.SelectCommand, User.Organization1);
                AddTextParameter(useridTable.SelectCommand, User.Organization2);
                AddTextParameter(useridTable.SelectCommand, User.PhoneNumber1);
                AddTextParameter(useridTable.SelectCommand, User.PhoneNumber2);
                AddTextParameter(useridTable.SelectCommand, User.Email1);
                useridTable.Fill(userDetailsLocal, "UserID");


                if (userDetailsLocal.Tables["UserID"].Rows.Count > 0)
                {
                    // A match with rights 0 is revived even when displayMessage is true, because
                    // the throw requires non-zero rights.
                    int userRights = Convert.ToInt32(userDetailsLocal.Tables["UserID"].Rows[0][1]);

                    if (displayMessage && userRights != 0)
                    {
                        throw new Exception(CUtility.GetResourceString("msgHostUserExist"));
                    }
                    else
                    {
                        UpdateUserRightsAndAdmin(Convert.ToInt32(userDetailsLocal.Tables["UserID"].Rows[0][0]));
                        return Convert.ToInt32(userDetailsLocal.Tables["UserID"].Rows[0][0]);
                    }
                }

                string insertString = "INSERT INTO [User]( FirstName, LastName, Organization1, Organization2, PhoneNumber1, PhoneNumber2, Email1,UserRights,AdminAdded)VALUES ("
                        + "?, "
                        + "?, "
                        + "?, "
                        + "?, "
                        + "?, "
                        + "?, "
                        + "?, "
                        + 4 + ", " + 0 + ")";

                OleDbCommand insertcommand = new OleDbCommand(insertString, m_DBConnection);
                AddTextParameter(insertcommand, User.FirstName);
                AddTextParameter(insertcommand, User.LastName);
                AddTextParameter(insertcommand, User.Organization1);
                AddTextParameter(insertcommand, User.Organization2);
                AddTextParameter(insertcommand, User.PhoneNumber1);
                AddTextParameter(insertcommand, User.PhoneNumber2);
                AddTextParameter(insertcommand, User.Email1);
                insertcommand.ExecuteNonQuery();
                insertcommand = null;

                DataSet setUser = new DataSet();
                int userID = 0;
                string selectCommand2 = "SELECT @@IDENTITY AS LastID";
                OleDbDataAdapter userTable = new OleDbDataAdapter(selectCommand2, m_DBConnection);
                userTable.Fill(setUser, "UserDetails");
                if (setUser.Tables["UserDetails"].Rows.Count > 0)
                {
                    userID = Convert.ToInt32(setUser.Tables[0].Rows[0][0]);
                }
                userTable = null;


                // Suggestions are added only when displayMessage is true; ImportHostData passes
                // false and rebuilds the suggestions in bulk.
                if (displayMessage)
                {
                    UpdateUserDetailTable(User);
                }
                return userID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void UpdateUserDetailTable(User User)
        {
            try
            {
                InsertIntoUserDetails(CUtility.ORGANIZATION1, User.Organization1);
                InsertIntoUserDetails(CUtility.ORGANIZATION2, User.Organization2);
                InsertIntoUserDetails(CUtility.PHONENUMBER1, User.PhoneNumber1);
                InsertIntoUserDetails(CUtility.PHONENYMBER2, User.PhoneNumber2);
              
                string email=User.Email1;
                int atIndex=email.IndexOf ("@");
                if (atIndex > 0)
                {
                    email = User.Email1.Substring (atIndex);
                    InsertIntoUserDetails(CUtility.EMAIL1, email);

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Keeps one row per category and exact value. An existing row only gets its DateModified
        /// set to now, which moves it to the top of GetFieldDetails. A new value is inserted with
        /// the current time, to the minute. Quotes are doubled because the value is written into
        /// the SQL, so it's still reaches the table as it's.
        /// </summary>
        private void InsertIntoUserDetails(int categoryID, string categoryValue)
        {
            try
            {
                DataSet userDetailsLocal = new DataSet();
                categoryValue =categoryValue.Replace ("'","''");
                string selectCommand = "SELECT UserDetail.ID FROM [UserDetail] WHERE UserDetail.CategoryID =" + categoryID + "  AND StrComp(UserDetail.CategoryValue, '" + categoryValue  + "',0)=0 ";
                OleDbDataAdapter userTable = new OleDbDataAdapter(selectCommand, m_DBConnection);
                userTable.Fill(userDetailsLocal, "UserDetailID");

                if ((userDetailsLocal.Tables["UserDetailID"].Rows.Count > 0))
                {
                    string updateDateModified = DateTime.Now.ToString("MM/dd/yyyy HH:mm", CultureInfo.InvariantCulture);
                    string updateCommand = "UPDATE [UserDetail] SET DateModified = #" + updateDateModified + "# WHERE UserDetail.ID = " + userDetailsLocal.Tables["UserDetailID"].Rows[0][0];
                    OleDbCommand update = new OleDbCommand(updateCommand, m_DBConnection);
                    update.ExecuteNonQuery();
                    update = null;
                    return;
                }

                string insertDateModified = DateTime.Now.ToString("MM/dd/yyyy HH:mm", CultureInfo.InvariantCulture);
                string insertString = "INSERT INTO [UserDetail]( CategoryID, CategoryValue, DateModified)VALUES ("
                        + categoryID + ", '"
                        + categoryValue + "', #"
                        + insertDateModified + "# )";
                OleDbCommand insertcommand = new OleDbCommand(insertString, m_DBConnection);
                insertcommand.ExecuteNonQuery();
                insertcommand = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves edits to an existing host. GetUserID with all fields throws msgHostUserExist when
        /// a user with rights above 0 already holds exactly the new values. DeleteUserDetails must
        /// run before the UPDATE, because it reads the old stored values by UserID to drop
        /// suggestions no other user shares. UpdateUserDetailTable then records the new values.
        /// </summary>
        public void UpdateUser(User currentUser)
        {
            try
            {

                int userID = GetUserID(currentUser, true);
                if (userID > 0)
                    throw new Exception(CUtility.GetResourceString("msgHostUserExist"));

                else
                {
                    DeleteUserDetails(currentUser.UserID);
                }

                string selectCommand = "UPDATE [User] SET FirstName= ?, LastName=?, Organization1 =?,"
                        +"Organization2= ?, PhoneNumber1 =?, PhoneNumber2=?, Email1=? WHERE UserID = "+currentUser.UserID;

                OleDbCommand sqlUpdate = new OleDbCommand(selectCommand, m_DBConnection);
                AddTextParameter(sqlUpdate, currentUser.FirstName);
                AddTextParameter(sqlUpdate, currentUser.LastName);
                AddTextParameter(sqlUpdate, currentUser.Organization1);
                AddTextParameter(sqlUpdate, currentUser.Organization2);
                AddTextParameter(sqlUpdate, currentUser.PhoneNumber1);
                AddTextParameter(sqlUpdate, currentUser.PhoneNumber2);
                AddTextParameter(sqlUpdate, currentUser.Email1);
                sqlUpdate.ExecuteNonQuery();
                sqlUpdate = null;

                UpdateUserDetailTable(currentUser);
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A host with appointments of any status keeps the row; with DeletePermently false, the
        /// host's rights drop by 4. A host without appointments loses any suggestions no one else
        /// shares, and then the row itself.
        /// </summary>
        public void DeleteUser(int UserID, bool DeletePermently)
        {
            try
            {
                DataSet appDetails = new DataSet();
                appDetails = GetAppointmentOfUser(UserID);

                if (appDetails.Tables["Appointments"].Rows.Count > 0)
                {
                    if (!DeletePermently)
                        UpdateUserRights(UserID);//change userrights to zero for deletion
                }
                else
                {
                    DeleteUserDetails(UserID);
                    string selectCommand = "DELETE * FROM [User] WHERE UserID = "+UserID;
                    OleDbCommand deleteCommand = new OleDbCommand(selectCommand, m_DBConnection);
                    deleteCommand.ExecuteNonQuery();
                    deleteCommand = null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// For each of the five fields, counts the users holding this user's value; a count of 1 or
        /// less means no other user shares it, so the matching UserDetail row is deleted. The loop
        /// index i serves as the CategoryID, so the field order has to line up with the category
        /// numbers that UpdateUserDetailTable and GetFieldDetails use.
        /// </summary>
        private void DeleteUserDetails(int UserID)
        {
            try
            {
                string[] fields = {  "Organization1", "Organization2", "PhoneNumber1", "PhoneNumber2","Email1" };
                for (int i = 0; i < fields.Length; i++)
                {

                    DataSet CountField = new DataSet();
                    string selectCommand = "SELECT COUNT(*) FROM [User] WHERE " + fields[i] + " = (SELECT " + fields[i] + " FROM [User] WHERE UserID =" + UserID+ ")";
                    if (fields[i]== "Email1")
                    {
                        DataSet emailDetail = new DataSet();
                        string selectCommand2 = "SELECT " + fields[i] + " FROM [User] where UserID =" + UserID;
                        OleDbDataAdapter appTable1 = new OleDbDataAdapter(selectCommand2, m_DBConnection);
                        appTable1.Fill(emailDetail, "Email");
                        appTable1 = null;
                        string emailValue = emailDetail.Tables["Email"].Rows[0][0].ToString().Replace("'", "''");
                        int atIndex = emailValue.IndexOf("@");
                        if (atIndex > 0)
                        {
                            emailValue = emailValue.Substring(atIndex);
                        }
                        selectCommand = "SELECT COUNT(*) FROM [User] WHERE " + fields[i] + " LIKE '%" + emailValue.Trim() + "'";
                    }
                  
                    OleDbDataAdapter appTable = new OleDbDataAdapter(selectCommand, m_DBConnection);
                    appTable.Fill(CountField, "FieldCount");
                    appTable = null;

                    if (Convert.ToInt32(CountField.Tables["FieldCount"].Rows[0][0]) <= 1)
                    {
                       // Deletes the suggestion row whose value equals this user's stored value
                       // for the field.
                       selectCommand = "DELETE * FROM [UserDetail] WHERE CategoryID = " + i + " and Categoryvalue = (SELECT " + fields[i] + " FROM [User] where UserID =" + UserID + ")";
                       if  (fields[i]== "Email1")
                       {
                             DataSet emailDetail = new DataSet();
                             string selectCommand2 = "SELECT " + fields[i] + " FROM [User] where UserID =" + UserID;
                             OleDbDataAdapter appTable1 = new OleDbDataAdapter(selectCommand2, m_DBConnection);
                             appTable1.Fill(emailDetail, "Email");
                             appTable1 = null;
                             string emailValue = emailDetail.Tables["Email"].Rows[0][0].ToString().Replace("'", "''");
                             int atIndex = emailValue.IndexOf("@");
                             if (atIndex > 0)
                             {
                                 emailValue = emailValue.Substring(atIndex);
                             }
                             selectCommand = "DELETE * FROM [UserDetail] WHERE CategoryID = " + i + " and Categoryvalue = '" + emailValue + "'";
                       }
                        OleDbCommand deleteCommand = new OleDbCommand(selectCommand, m_DBConnection);
                        deleteCommand.ExecuteNonQuery();
                        deleteCommand = null;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Same as DeleteUser(UserID, false).
        /// </summary>
        public void DeleteUser(int UserID)
        {
            try
            {
                DeleteUser(UserID, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //gets the appointment list of the given UserID
        public DataSet GetAppointmentOfUser(int UserID)
        {
            // Returns every appointment of the host, whatever its status, in table Appointments,
            // which is the table DeleteUser checks.
            DataSet appSet = new DataSet();
            try
            {
                string selectCommand = "SELECT Appointment.AppointmentID, Appointment.UserID, Appointment.Status,Appointment.VisitorID FROM Appointment " +
                        "WHERE (((Appointment.UserID)=" + UserID + "))";

                OleDbDataAdapter appTable = new OleDbDataAdapter(selectCommand, m_DBConnection);
                appTable.Fill(appSet, "Appointments");
                appTable = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return appSet;
        }

        //updates the user right of a given UserID
        public void UpdateUserRights(int UserID)
        {
            try
            {
                // Only users at 4 or more are changed, so rights never drop below 0 here: 4
                // becomes 0 and 6 becomes 2.
                string selectCommand = "UPDATE [User] SET UserRights=UserRights-4 WHERE UserID = " + UserID+" and UserRights>=4";

                OleDbCommand updateCommand = new OleDbCommand(selectCommand, m_DBConnection);
                updateCommand.ExecuteNonQuery();
                updateCommand = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Rebuilds the suggestions from every imported user (AdminAdded 0). Each distinct
        /// non-empty value of the five fields is inserted, with the loop index as its category ID.
        /// E-mail addresses are stored whole here; GetFieldDetails cuts them to their domain when
        /// reading.
        /// </summary>
        private void RefreshUserDetailTable()
        {
            try
            {

                string[] fields = {  "Organization1", "Organization2", "PhoneNumber1", "PhoneNumber2","Email1" };
                for (int i = 0; i < fields.Length; i++)
                {

                    DataSet user = new DataSet();
                    string selectCommand = "SELECT DISTINCT " + fields[i] + " from [User] WHERE AdminAdded = 0";

                    OleDbDataAdapter appTable = new OleDbDataAdapter(selectCommand, m_DBConnection);
                    appTable.Fill(user, "Fields");
                    appTable = null;

                    foreach (DataRow dr in user.Tables["Fields"].Rows)
                    {
                        // A NULL value converts to an empty string here, so NULL and empty values
                        // never become suggestions.
                        if (dr[0].ToString() != "")
                            InsertIntoUserDetails(i, dr[0].ToString());
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Adds 4 to the user's rights and sets AdminAdded to 0, which puts the user in the list
        /// AdminGetAllHosts returns.
        /// </summary>
        private void UpdateUserRightsAndAdmin(int userID)
        {
            try
            {
                string selectCommand = "UPDATE [User] SET UserRights=UserRights+4 ,AdminAdded = " + 0 + " WHERE UserID = " + userID;

                OleDbCommand updateCommand = new OleDbCommand(selectCommand, m_DBConnection);
                updateCommand.ExecuteNonQuery();
                updateCommand = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //gets the oldest sign-out date, defaulted to todays date.
        public DateTime GetOldestSignOutDate()
        {
            // Today is returned when no appointment has a departure time, because MIN then yields
            // NULL, which converts to an empty string.
            DateTime oldestDate = System.DateTime.Today;
            try
            {
                DataSet appDates = new DataSet();

                string selectCommand = "SELECT MIN(ActualDepartureTime) as OldestDate FROM [Appointment]";
                OleDbDataAdapter appTable = new OleDbDataAdapter(selectCommand, m_DBConnection);
                appTable.Fill(appDates, "OldestSignOutDate");

                if (appDates.Tables["OldestSignOutDate"].Rows[0]["OldestDate"].ToString() != "")
                {
                    oldestDate = Convert.ToDateTime(appDates.Tables["OldestSignOutDate"].Rows[0]["OldestDate"]);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return oldestDate;
        }

        /// <summary>
        /// Returns signed-in appointments with visitor and host details in table VisitorDetails.
        /// With allPeriod true no date filter applies. Otherwise departures must fall between the
        /// start of startDate's day and 23:59 of endDate's day.
        /// </summary>
        public DataSet GetAllVisitorRecord(DateTime startDate, DateTime endDate,bool allPeriod)
        {
            try
            {
                DataSet visitorReport = new DataSet();

                startDate = startDate.Date;
                // Example: an endDate at 10:30 becomes 23:59:00 of the same day, and a startDate
                // at 10:30 becomes 00:00 of its day.
                endDate = endDate.Date.AddHours (23).AddMinutes (59);

                // Arrival and departure times each appear twice, under a date heading and a time
                // heading, and both columns carry the full value.
                string Field1 = "(Appointment.ActualArrivalTime) as [" + CUtility.GetResourceString("grdVisitorColArrDate") +"]";
                string Field2 = "(Appointment.ActualArrivalTime) as [" + CUtility.GetResourceString("grdVisitorColArrTime") +"]";
                string Field3 = "(Appointment.ActualDepartureTime) as [" + CUtility.GetResourceString("grdVisitorColDeptDate") +"]";
                string Field4 = "(Appointment.ActualDepartureTime) as [" + CUtility.GetResourceString("grdVisitorColDeptTime") +"]";
                string Field5 = "Format(Appointment.BadgeID,'000') as [" + CUtility.GetResourceString("grdVisitorColBadgeID") +"]";
                string Field6 = "Visitor.Title as [" + CUtility.GetResourceString("grdVisitorColTitle") +"]";
                string Field7 = "Visitor.LastName as[" + CUtility.GetResourceString("grdVisitorColLastName") +"]";
                string Field8 = "Visitor.FirstName as [" + CUtility.GetResourceString("grdVisitorColFirstName") +"]";
                string Field9 = "Visitor.Company as [" + CUtility.GetResourceString("grdVisitorColCompany") +"]";
                string Field10 = "Visitor.ProofOfID as [" + CUtility.GetResourceString("grdVisitorColProofOfID") +"]";
                string Field11 = "Appointment.Destination as [" + CUtility.GetResourceString("grdVisitorColDestination") +"]";
                // Purpose codes 0 to 3 map to fixed English labels here and any other code to
                // 'Others'. Host columns show '---' for hosts with rights 0.
                string Field12 = "iif(Appointment.PurposeOfVisit = 0,'Conference',iif(Appointment.PurposeOfVisit = 1,'Meeting',iif(Appointment.PurposeOfVisit = 2,'Delivery',iif(Appointment.PurposeOfVisit = 3,'Building Maintenance','Others')))) as [" + CUtility.GetResourceString("grdVisitorColPurpose") +"]";
                string Field13 = "Appointment.Message as [" + CUtility.GetResourceString("grdVisitorColMessage") +"]";
                string Field14 = "Appointment.CarParkPass as [" + CUtility.GetResourceString("grdVisitorColCarNumber") +"]";
                string Field15 = "iif(User.UserRights = 0,'---',User.LastName) as [" + CUtility.GetResourceString("grdVisitorColHostLastName") +"]";
                string Field16 = "iif(User.UserRights = 0,'---',User.FirstName) as [" + CUtility.GetResourceString("grdVisitorColHostFirstName") +"]";
                string Field17 = "iif(User.UserRights = 0,'---',User.Organization1) as [" + CUtility.GetResourceString("grdVisitorColHostOrg1") +"]";
                string Field18 = "iif(User.UserRights = 0,'---',User.Organization2) as [" + CUtility.GetResourceString("grdVisitorColHostOrg2") +"]";
                string Field19 = "iif(User.UserRights = 0,'---',User.PhoneNumber1) as [" + CUtility.GetResourceString("grdVisitorColHostPh1") +"]";
                string Field20 = "iif(User.UserRights = 0,'---',User.PhoneNumber2) as [" + CUtility.GetResourceString("grdVisitorColHostPh2") +"]";

                string Table1 = "FROM Visitor INNER JOIN ([User] INNER JOIN Appointment ON User.UserID = Appointment.UserID) ON Visitor.VisitorID = Appointment.VisitorID ";
                // SignedInFlag=Yes limits both variants to appointments marked as signed in.
                string Where1 = "WHERE (((Appointment.SignedInFlag)=Yes))";
                string Where2 = "WHERE (((Appointment.ActualDepartureTime)>=#" + startDate.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) +   "#) AND ((Appointment.ActualDepartureTime)<=#"  + endDate.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) +  "#)AND ((Appointment.SignedInFlag)=Yes))";
                string[] Field ={Field1,Field2,Field3,Field4,Field5,Field6,Field7,Field8,Field9,Field10,Field11,Field12,Field13,Field14,Field15,Field16,Field17,Field18,Field19,Field20};
                string selectCommand = "SELECT ";
                int loopCounter = 0;

                for (loopCounter = 0; loopCounter < Field.Length; loopCounter++)
                    selectCommand = selectCommand + Field[loopCounter] + ",";
            
                selectCommand = selectCommand.Remove(selectCommand.Length - 1);
                selectCommand += Table1;

                if (allPeriod)
                    selectCommand += Where1;
                else
                    selectCommand += Where2;

                OleDbDataAdapter visitorTable = new OleDbDataAdapter(selectCommand, m_DBConnection);
                visitorTable.Fill(visitorReport, "VisitorDetails");


                return visitorReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the accounts with rights 1 or 2 twice: raw in AdminDetails, including the
        /// password column, and as display rows in AdminInfo with the login and a localized
        /// authority. A rights value the switch does not cover leaves the authority cell empty.
        /// </summary>
        public DataSet GetUserDetails()
        {
            DataSet AdminSet = new DataSet();
            try
            {
                string selectCommand ="SELECT User.UserID,User.UserRights, User.LoginID, User.Password FROM [User]WHERE User.UserRights =1 or User.UserRights = 2";

                OleDbDataAdapter adminTable = new OleDbDataAdapter(selectCommand, m_DBConnection);
                adminTable.Fill(AdminSet, "AdminDetails");

                DataTable adminDetails = new DataTable("AdminInfo");
                adminDetails.Columns.Add("UserID");
                adminDetails.Columns.Add(CUtility.GetResourceString("grdUserViewUser"));
                adminDetails.Columns.Add(CUtility.GetResourceString("grdUserViewAuthority"));

                AdminSet.Tables.Add(adminDetails);

                foreach (DataRow dRow in AdminSet.Tables["AdminDetails"].Rows)
                {
                    DataRow userRow = adminDetails.NewRow();
                    userRow["UserID"] = dRow["UserID"];
                    userRow[CUtility.GetResourceString("grdUserViewUser")] = dRow["LoginID"];

                    int authority = Convert.ToInt16(dRow["UserRights"].ToString());
                    switch (authority)
                    {
                        case CUtility.ADMININISTRATOR:
                            userRow[CUtility.GetResourceString("grdUserViewAuthority")] = CUtility.GetResourceString("grdUserViewAdministrator");
                            break;
                        case CUtility.RECEPTION:
                            userRow[CUtility.GetResourceString("grdUserViewAuthority")] = CUtility.GetResourceString("grdUserViewReception");
                            break;
                    }

                    adminDetails.Rows.Add(userRow);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return AdminSet;
        }

        /// <summary>
        /// Sets the password of every row with this login ID. The password is added before the
        /// login ID, matching the marker order, and the method returns true or throws, never false.
        /// </summary>
        public bool UpdateUserPassword(User User)
        {
            try
            {
                string selectString = "UPDATE [User] SET [Password] = ? WHERE [LoginID] = ?";
                OleDbCommand updateCommand = new OleDbCommand(selectString, m_DBConnection);
                AddTextParameter(updateCommand, User.Password);
                AddTextParameter(updateCommand, User.LoginID);
                updateCommand.ExecuteNonQuery();

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Hands out the next free badge number for today, in the range 1 to 998. The System rows
        /// BadgeDate and BadgeID are read as row 0 and row 1 of the result. A stored number of 0 or
        /// 999 becomes 1, and a stored date other than today restarts at 1 and forces the
        /// write-back. CheckAppointmentTable then moves past numbers held by appointments. Example:
        /// stored date today and number 5, with 5 and 6 held, gives 7.
        /// </summary>
        public int CreateBadgeID(bool updateTable,int initalID)
        {
            try
            {
                DataSet setBadge	= new DataSet();
                int badgeID = 1;
                // The time of day is dropped, so the comparison with the stored BadgeDate is by
                // calendar day.
                DateTime dtSystemTime=System.DateTime.Now.Date;
                DateTime badgeDate = dtSystemTime;
                string selectCommand2 = "SELECT configname,configvalue FROM  SYSTEM WHERE configname IN ('BadgeDate','BadgeID')";
                OleDbDataAdapter badgeTable = new OleDbDataAdapter(selectCommand2,m_DBConnection);
                badgeTable.Fill(setBadge,"MaxBadgeID");

                if(setBadge.Tables.Count >0)
                {
                    // A NULL BadgeDate leaves badgeDate at today, so the stored number is kept
                    // rather than reset.
                    if(!(setBadge.Tables["MaxBadgeID"].Rows[0][1] is System.DBNull))
                    {
                        badgeDate = Convert.ToDateTime(setBadge.Tables["MaxBadgeID"].Rows[0][1]);
                    }
                    badgeID = Convert.ToInt32(setBadge.Tables["MaxBadgeID"].Rows[1][1]);
                    if(badgeID == 0)
                    {
                        badgeID = 1;
                    }
                    if(badgeDate != dtSystemTime)
                    {
                        badgeDate = dtSystemTime;
                        badgeID = 1;
                        updateTable=true;
                    }
                    else if( badgeID == 999)
                    {
                        badgeID = 1;
                    }
                }

                // The number just before the starting one marks where a full cycle of the search
                // ends.
                int initalbadgeNumber = badgeID - 1;
                badgeID=CheckAppointmentTable(initalbadgeNumber,badgeID);

                // CheckAppointmentTable has already saved the number through SetSystemData; this
                // block writes it again, together with today's date.
                if(updateTable)
                {
                    string updateBadge = "update system set configvalue ='" + badgeID.ToString() + "' where configname='badgeid'";

                    OleDbCommand updateCommand = new OleDbCommand(updateBadge,m_DBConnection);
                    updateCommand.ExecuteNonQuery();
                    updateBadge = "update system set configvalue =#" + badgeDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# where configname='badgedate'";
                    updateCommand.CommandText = updateBadge;
                    updateCommand.ExecuteNonQuery();
                    updateCommand = null;
                }
                return badgeID;

            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns currentBadgeNumber if no appointment with status 0 or 1 uses it. Otherwise it
        /// tries the next number by recursion, wrapping 999 to 1, so 998 in use moves to 1. If the
        /// search reaches initalbadgeNumber, it stops and takes the following number without
        /// checking it. Every level saves its result as badgeid, the outermost level last, so the
        /// stored value is the one returned.
        /// </summary>
        private int CheckAppointmentTable(int initalbadgeNumber,int currentBadgeNumber)
        {
            try
            {
                DataSet FieldCount = new DataSet();
                // Only statuses 0 and 1 count as holding a badge; numbers used by appointments of
                // other statuses can be handed out again.
                string selectCommand = "SELECT COUNT(*) FROM [Appointment] WHERE BADGEID=" + currentBadgeNumber  + " AND (Status=0 OR STATUS=1)";
                
                OleDbDataAdapter appTable = new OleDbDataAdapter(selectCommand, m_DBConnection);
                appTable.Fill(FieldCount, "FieldCount");
                appTable = null;

                if (Convert.ToInt32(FieldCount.Tables["FieldCount"].Rows[0][0]) > 0)
                {
                    currentBadgeNumber = currentBadgeNumber + 1;
                    if ( currentBadgeNumber == 999)
                    {
                        currentBadgeNumber = 1;
                    }

                    
                    if (initalbadgeNumber == currentBadgeNumber)
                    {
                        
                        currentBadgeNumber = currentBadgeNumber + 1;
                    }
                    else
                    {
                        currentBadgeNumber = CheckAppointmentTable(initalbadgeNumber, currentBadgeNumber);
                    }
                }

                SetSystemData("badgeid",currentBadgeNumber.ToString());
                return currentBadgeNumber;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	}
}
