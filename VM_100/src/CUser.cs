/*
 * Handles user accounts and host lookups through a CData object supplied by the caller. Most
 * methods forward a call to CData and rethrow whatever it throws. IsAdminRegistred, IsUserPresent
 * and ValidateUser turn the DataSets returned into booleans or CUtility status codes. AddUser
 * first checks IsUserPresent for an existing login ID and inserts only when none is found.
 */
using System;
using System.Data;

namespace VM_100
{
    /// <summary>
    /// Holds no state besides the CData, so every call goes straight to the data layer.
    /// </summary>
    class CUser
    {
        private CData m_DataObject;

        /// <summary>
        /// The CData is stored as given; a null value only surfaces as a NullReferenceException on
        /// the first method call.
        /// </summary>
        public CUser(CData dataObject)
        {
            m_DataObject = dataObject;
        }

        public DataSet GetAllHosts()
        {
            try
            {
                return m_DataObject.GetAllHostDetails();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public DataSet GetUserName(int userID)
        {
            try
            {
                return m_DataObject.GetUserFNLN(userID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public bool IsAdminRegistred()
        {
            try
            {
                DataSet ds = m_DataObject.IsAdminRegistred();
                // Only Tables[0] is read: any row there means an administrator exists, and zero
                // rows gives false.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public bool AddUser(int userRights, string userName, string password)
        {
            try
            {
                // userRights is passed along, but IsUserPresent looks up by login ID alone, so a
                // name taken at any rights level makes this return false.
                bool isUserPresent = IsUserPresent(userRights, userName);
                if (isUserPresent)
                {
                    return false;
                }
                else
                {
                    // Returns true only once CData.AddUser has returned without throwing.
                    m_DataObject.AddUser(userRights,userName, password);
                    return true;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// to validate a user login
        /// </summary>
        public int ValidateUser(int userPrefrence, string loginID, string password)
        {
            try
            {
                DataSet ds;
                ds = m_DataObject.IsUserAvailable(loginID);
                // Checks run in order: unknown login, wrong password, insufficient rights, then
                // valid. No rows in the Users table returns CUtility.NOUSER before any password
                // check.
                if (ds.Tables["Users"].Rows.Count == 0 )
                {
                    return CUtility.NOUSER; /*Invalid Login*/
                }
                else
                {
                    // Only the first matching row is used. CompareOrdinal is case-sensitive and
                    // culture-independent, so "Pass" against "pass" returns INCORRECTPASSWORD.
                    string dbPassword = ds.Tables["Users"].Rows[0]["Password"].ToString();
                    if (string.CompareOrdinal(dbPassword, password) != 0)
                    {
                        return CUtility.INCORRECTPASSWORD;/* Invalid Password*/
                    }

                    // Convert.ToInt16 throws on a non-numeric value or one outside -32768..32767,
                    // and that exception reaches the caller.
                    int userRights = Convert.ToInt16(ds.Tables["Users"].Rows[0]["UserRights"]);
                    // Only one pairing is refused: a RECEPTION account requesting ADMININISTRATOR.
                    // For example, a RECEPTION user with preference RECEPTION still gets
                    // VALIDUSER.
                    if (userRights == CUtility.RECEPTION && userPrefrence == CUtility.ADMININISTRATOR)
                    {
                        return CUtility.NOENOUGHTRIGHTS;/* Invalid User*/
                    }



                    return CUtility.VALIDUSER;/*Valid user*/
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// To check whether the login ID already exists or not
        /// </summary>
        public bool IsUserPresent(int userRights, string loginID)
        {
            try
            {
                DataSet ds;
                ds = m_DataObject.IsUserAvailable(loginID);
                // Only existence matters: any row for the login ID means present, and the
                // userRights argument plays no part in the lookup.
                if (ds.Tables["Users"].Rows.Count == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public void DeleteUser(int userID)
        {
            try
            {
                m_DataObject.DeleteUser(userID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public DataSet GetFieldDetails(string field, int categoryID)
        {
            try
            {
                return m_DataObject.GetFieldDetails(field, categoryID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int AddAdminUser(User currentUser)
        {
            try
            {
                // Passes true as the second argument to AdminAddNewUser and returns its int result
                // unchanged.
                return m_DataObject.AdminAddNewUser(currentUser, true);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int AddNewUser(User currentUser)
        {
            try
            {
                // Unlike AddUser, no login ID check is made first; CreateUser's int result is
                // returned as is.
                return m_DataObject.CreateUser(currentUser);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public void UpdateUser(User currentUser)
        {
            try
            {
                m_DataObject.UpdateUser(currentUser);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public DataSet AdminGetAllHosts()
        {
            try
            {
                return m_DataObject.AdminGetAllHosts();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public bool UpdateUserPassword(User User)
        {
            try
            {
                m_DataObject.UpdateUserPassword(User);
                // True only means UpdateUserPassword returned without throwing; failures are
                // rethrown, never reported as false.
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public DataSet GetUserDetails()
        {
            try
            {
                // The DataSet from CData is returned without any filtering or checks.
                return m_DataObject.GetUserDetails();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
