/*
 * Opens a label layout through the bpac DocumentClass, writes appointment text into the layout
 * objects it names, and closes it again. Callers need this order: construct with a path,
 * InitTemplate, PrepareBadge, read TemplateDocument to export or print, then UnInitTemplate.
 * PrepareBadge reaches the document through SetText, so it fails unless InitTemplate has
 * succeeded. The open document and a temporary photo file are the state shared between calls, and
 * UnInitTemplate releases both.
 */
using System;
using System.Drawing.Imaging;
using System.IO;

namespace VM_100
{
    /// <summary>
    /// A badge, parking permit or message layout opened in the label printer's document, with
    /// its objects filled from an appointment. Objects are found by the names of the
    /// CUtility.TEMPLATE_* constants; a layout may hold any of them.
    /// </summary>
    internal class CBadge
    {
        private string m_LayoutPath;
        /// <summary>
        /// Null until InitTemplate succeeds, and null again after a failed open or after
        /// UnInitTemplate.
        /// </summary>
        private bpac.DocumentClass m_TemplateDocument;
        /// <summary>
        /// Temporary PNG of the visitor photo. It is named on the first PrepareBadge that has a
        /// photo, overwritten by later calls and deleted by UnInitTemplate.
        /// </summary>
        private string m_PhotoPath;

        public CBadge(string layoutPath)
        {
            m_LayoutPath = layoutPath;
        }

        /// <summary>
        /// The open document, or null when none is open; callers export or print from it between
        /// PrepareBadge and UnInitTemplate.
        /// </summary>
        public bpac.DocumentClass TemplateDocument
        {
            get
            {
                return m_TemplateDocument;
            }
        }

        /// <summary>
        /// Opens the layout; false when it cannot be opened.
        /// </summary>
        public bool InitTemplate()
        {
            try
            {
                m_TemplateDocument = new bpac.DocumentClass();
                if (!m_TemplateDocument.Open(m_LayoutPath))
                {
                    // Leaving the field null on failure makes a later UnInitTemplate skip Close,
                    // and it makes PrepareBadge fail rather than write into an unopened document.
                    m_TemplateDocument = null;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void UnInitTemplate()
        {
            try
            {
                // The null check lets UnInitTemplate run twice, or after a failed InitTemplate,
                // without error.
                if (m_TemplateDocument != null)
                {
                    m_TemplateDocument.Close();
                    m_TemplateDocument = null;
                }
                if (m_PhotoPath != null && File.Exists(m_PhotoPath))
                {
                    File.Delete(m_PhotoPath);
                }
                // Resetting the field makes the next PrepareBadge with a photo pick a fresh file
                // name.
                m_PhotoPath = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fills the layout's objects from the appointment and the system settings.
        /// </summary>
        public void PrepareBadge(Appointment appointment, CSystemData systemData)
        {
            try
            {
                string dateFormat = systemData.SystemDateFormat;
                string timeFormat = systemData.SystemTimeFormat;
                string visitorName = systemData.GetFullName(appointment.Visitor.FirstName, appointment.Visitor.LastName);
                string hostName = appointment.Host.FullName;
                // A stored FullName takes precedence; only a null or empty one is rebuilt from the
                // first and last names.
                if (hostName == null || hostName == string.Empty)
                {
                    hostName = systemData.GetFullName(appointment.Host.FirstName, appointment.Host.LastName);
                }
                string hostNameOrganization = hostName;
                if (appointment.Host.Organization != null && appointment.Host.Organization != string.Empty)
                {
                    // With host "Host Name" and organization "Org" this gives "Host Name, Org". An
                    // empty host name gives just "Org", so no stray comma appears.
                    hostNameOrganization = (hostName == string.Empty) ? appointment.Host.Organization : hostName + ", " + appointment.Host.Organization;
                }
                string purpose = string.Empty;
                // The bounds check keeps the lookup inside CUtility.PurposeOfVisit. A value such
                // as -1 (Enums.PURPOSE.UNKNOWN) leaves the purpose empty.
                if (appointment.PurposeOfVisit >= 0 && appointment.PurposeOfVisit < CUtility.PurposeOfVisit.Length)
                {
                    purpose = CUtility.GetPurposeOfVisit(appointment.PurposeOfVisit);
                }

                // Each object is written only if the layout contains one of that name, so one set
                // of calls serves every kind of layout.
                SetText(CUtility.TEMPLATE_VISITOR_TITLE, appointment.Visitor.Title);
                SetText(CUtility.TEMPLATE_VISITOR_LAST_NAME, appointment.Visitor.LastName);
                SetText(CUtility.TEMPLATE_VISITOR_FIRST_NAME, appointment.Visitor.FirstName);
                SetText(CUtility.TEMPLATE_VISITOR_NAME, visitorName);
                SetText(CUtility.TEMPLATE_VISITOR_COMPANY, appointment.Visitor.Company);
                SetText(CUtility.TEMPLATE_VISITOR_PROOF_OF_ID, appointment.Visitor.ProofOfID);
                SetText(CUtility.TEMPLATE_VISITOR_ARRIVAL_DATE, appointment.EstimatedArrivalTime.ToString(dateFormat));
                SetText(CUtility.TEMPLATE_VISITOR_ARRIVAL_TIME, appointment.EstimatedArrivalTime.ToString(timeFormat));
                // The two formats are joined by a space; for example "dd/MM/yyyy" and "HH:mm" give
                // "dd/MM/yyyy HH:mm".
                SetText(CUtility.TEMPLATE_VISITOR_ARRIVAL_DATE_TIME, appointment.EstimatedArrivalTime.ToString(dateFormat + " " + timeFormat));
                SetText(CUtility.TEMPLATE_VISITOR_DEPARTURE_DATE, appointment.EstimatedDeptTime.ToString(dateFormat));
                SetText(CUtility.TEMPLATE_VISITOR_DEPARTURE_TIME, appointment.EstimatedDeptTime.ToString(timeFormat));
                SetText(CUtility.TEMPLATE_VISITOR_DEPARTURE_DATE_TIME, appointment.EstimatedDeptTime.ToString(dateFormat + " " + timeFormat));
                SetText(CUtility.TEMPLATE_VISITOR_PURPOSE_OF_VISIT, purpose);
                SetText(CUtility.TEMPLATE_VISITOR_DESTINATION, appointment.Destination);
                SetText(CUtility.TEMPLATE_VISITOR_MESSAGE, appointment.Message);
                // The host title is always written empty.
                SetText(CUtility.TEMPLATE_HOST_TITLE, string.Empty);
                SetText(CUtility.TEMPLATE_HOST_LAST_NAME, appointment.Host.LastName);
                SetText(CUtility.TEMPLATE_HOST_FIRST_NAME, appointment.Host.FirstName);
                SetText(CUtility.TEMPLATE_HOST_HOST_NAME, hostName);
                SetText(CUtility.TEMPLATE_HOST_ORGANISATION, appointment.Host.Organization);
                SetText(CUtility.TEMPLATE_HOST_NAME_ORGANISATION, hostNameOrganization);
                SetText(CUtility.TEMPLATE_HOST_PHONE, appointment.Host.PhoneNumber);
                // A BadgeID of zero or less prints as a blank rather than "0".
                SetText(CUtility.TEMPLATE_HOST_BADGE_ID, appointment.BadgeID > 0 ? appointment.BadgeID.ToString() : string.Empty);
                // The print date comes from the clock at preparation time, not from the
                // appointment.
                SetText(CUtility.TEMPLATE_HOST_PRINT_DATE, DateTime.Now.ToString(dateFormat));
                SetText(CUtility.TEMPLATE_CAR_NUMBER, appointment.CarParkNumber);
                SetText(CUtility.TEMPLATE_HOST_LOGO, appointment.CompanyLogoPath);

                string photoPath = string.Empty;
                if (appointment.Visitor.Photo != null)
                {
                    if (m_PhotoPath == null)
                    {
                        // A GUID name keeps this file apart from any other file in the temp
                        // folder.
                        m_PhotoPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".png");
                    }
                    appointment.Visitor.Photo.Save(m_PhotoPath, ImageFormat.Png);
                    photoPath = m_PhotoPath;
                }
                // Without a photo the object receives an empty string, which clears any value left
                // from an earlier PrepareBadge.
                SetText(CUtility.TEMPLATE_VISITOR_PHOTO, photoPath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets the data of the layout object of that name, when the layout has one.
        /// </summary>
        private void SetText(string objectName, string value)
        {
            // GetIndexByName returns -1 when the layout has no object of that name, and nothing is
            // written then; a null value is written as an empty string.
            int index = m_TemplateDocument.Objects.GetIndexByName(objectName, 0);
            if (index != -1)
            {
                m_TemplateDocument.Objects[index].SetData(0, value == null ? string.Empty : value, 4);
            }
        }
    }
}
