/*
 * Holds the data of one visit as mutable structs: an Appointment embeds its host User and its
 * Visitor by value, and each struct's Initalize method clears its own fields.
 * Appointment.Initalize drives the reset. It clears the host only on a full reset and always
 * passes the flag on to the visitor, which keeps its company and photo on a partial reset.
 */
using System;
using System.Drawing;

namespace VM_100
{
    /// <summary>
    /// As a struct, an Appointment is copied on assignment, so Initalize changes only the variable
    /// it is called on. The Photo bitmap reference inside its Visitor is shared between copies.
    /// </summary>
    public struct Appointment
    {
        public int AppointmentID;
        public DateTime EstimatedArrivalTime;
        public DateTime EstimatedDeptTime;
        public DateTime ActualArrivalTime;
        public DateTime ActualDeptTime;

        public int PurposeOfVisit;
        public string Destination;
        public string Message; // message from the host
        public string CarParkNumber;
        public int BadgeID; // badge ID issues by device 
        
        public User Host;
        public Visitor Visitor;
        public int AppointmentStatus;
        public string CompanyLogoPath;

        /// <summary>
        /// With resetAll false, only the visitor's name, title, ID and proof of ID are cleared.
        /// Appointment fields, host, logo, company and photo keep their values.
        /// </summary>
        public void Initalize(DateTime activationTime, bool resetAll)
        {
            if (resetAll)
            {
                this.AppointmentID = 0;
                // All four times start equal to activationTime, so a reset appointment has
                // zero-length estimated and actual stays.
                this.EstimatedArrivalTime = activationTime;
                this.EstimatedDeptTime = activationTime;
                this.ActualArrivalTime = activationTime;
                this.ActualDeptTime = activationTime;
                this.PurposeOfVisit = (int) Enums.PURPOSE.UNKNOWN;
                this.Destination = "";
                this.Message = "";
                this.CarParkNumber = "";
                // BadgeID resets to -1, while the ID fields reset to 0.
                this.BadgeID = -1;
                this.AppointmentStatus = (int) Enums.APPOINTMENT_STATUS.UNKNOWN;
                Host.Initalize();
                CompanyLogoPath = "";    
            }
            // Runs whether or not resetAll is set, so the visitor's identity fields are always
            // cleared.
            Visitor.Initalize(resetAll);
        }
    }

    public struct User
    {
        public int UserID;
        public string FullName;
        public string Organization;
        public string PhoneNumber;
        public string FirstName;
        public string LastName;
        public string Organization1;
        public string Organization2;
        public string PhoneNumber1;
        public string PhoneNumber2;
        public int UserRights;
        public string Email1;
        public string LoginID;
        public string Password;

        /// <summary>
        /// Called by Appointment.Initalize on a full reset; it blanks every string and sets
        /// UserRights to UNKNOWN.
        /// </summary>
        public void Initalize()
        {
            this.UserID = 0;
            this.FullName = "";
            this.Organization = "";
            this.PhoneNumber = "";
            this.FirstName = "";
            this.LastName = "";
            this.Organization1 = "";
            this.Organization2 = "";
            this.PhoneNumber1 = "";
            this.PhoneNumber2 = "";
            this.Email1 = "";
            this.LoginID = "";
            this.Password = "";
            this.UserRights = (int) Enums.USER_RIGHTS.UNKNOWN;
        }
    }

    public struct Visitor
    {
        public int VisitorID;
        public string Title;
        public string FirstName;
        public string LastName;
        public string Company;
        public string ProofOfID;
        public Bitmap Photo;
        public string FullName;

        public void Initalize(bool resetAll)
        {
            try
            {
                this.VisitorID = 0;
                this.Title = "";
                this.FirstName = "";
                this.LastName = "";
                this.ProofOfID = "";
                this.FullName = "";
                // Company and Photo are cleared only on a full reset, so a partial reset leaves
                // them set.
                if (resetAll)
                {
                    this.Company = "";
                    this.Photo = null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
