/*
 * Manages appointment records through a shared data object, covering listing, creating,
 * overwriting, deleting and signing visitors in and out. Creating and overwriting follow the same
 * path. They rebuild the visitor's full name, get the visitor's ID through a CVisitor, save the
 * visitor under that ID, copy the ID onto the appointment, and then write the appointment.
 * Single-field changes go through UpdateAppointmentColumn, which takes a column name and a string
 * value. Each method catches any exception and throws it again to the caller.
 */
using System ;
using System.Data ;
using System.Windows.Forms ;

namespace VM_100
{
	internal class CAppointment
	{


		/// <summary>
		/// The data object set once in the constructor, which every CVisitor created here also
		/// receives.
		/// </summary>
		private CData m_DataObject;

		public CAppointment(CData CDataObject)
		{
			m_DataObject = CDataObject;
		}
		public DataSet GetAppointmentList(int signInStatus)
		{
			try
			{
				return m_DataObject.GetAppointments(signInStatus);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}



		public DataSet GetAllAppointmentList(int status)
		{
			try
			{
				return m_DataObject.GetAllAppointments(status);
			}
			catch (Exception ex)
			{
				
				throw ex;
			}
		}

		/// <summary>
		/// The action depends on status. A reserved appointment is deleted along with its visitor,
		/// and a history appointment only has UpdateAppointmentStatus called on it. Any other
		/// status changes nothing.
		/// </summary>
		public void DeleteAppointment(Appointment currentAppointment)
		{
			try
			{
				if(currentAppointment.AppointmentStatus == CUtility.APPOINTMENT_STATUS_RESERVED)
				{
					m_DataObject.DeleteAppointment(currentAppointment.AppointmentID);
					
					CVisitor visitor = new CVisitor(m_DataObject);
					visitor.DeleteVisitor(currentAppointment.Visitor.VisitorID);
					visitor = null;
				}
				if(currentAppointment.AppointmentStatus == CUtility.APPOINTMENT_STATUS_HISTORY)
				{
					m_DataObject.UpdateAppointmentStatus(currentAppointment.AppointmentID);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	
		public void OverWriteAppointment(Appointment currentAppointment)
		{
			try
			{
				CVisitor visitor = new CVisitor(m_DataObject);
				
				// The full name is rebuilt before the visitor lookup and save, so the stored name
				// matches the current first and last names.
				currentAppointment = this.ValidateText(currentAppointment);

				int visitorID = visitor.GetVisitorID(currentAppointment.Visitor, true);
				visitor.UpdateVisitor(visitorID, currentAppointment.Visitor);
				
				visitor = null;

				// The appointment row is written with this ID, so it must be set before the data
				// call.
				currentAppointment.Visitor.VisitorID = visitorID;
				
				m_DataObject.OverWriteAppointment(currentAppointment);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		
		public Appointment ValidateText(Appointment currentAppointment)
		{
			try
			{
				currentAppointment.Visitor.FullName = m_DataObject.SystemTable.GetFullName(currentAppointment.Visitor.FirstName, currentAppointment.Visitor.LastName);

				return currentAppointment;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		

		public int CreateNewAppointment(Appointment currentAppointment)
		{
			try
			{
				CVisitor visitor = new CVisitor(m_DataObject);
				
				currentAppointment = this.ValidateText(currentAppointment);
				
				int visitorID = visitor.GetVisitorID(currentAppointment.Visitor, true);
				visitor.UpdateVisitor(visitorID, currentAppointment.Visitor);
	
				visitor = null;

				currentAppointment.Visitor.VisitorID = visitorID;

				//When new appointment is created, BadgeID is set to 0.
				currentAppointment.BadgeID = 0;
		
				// A nonzero result from GetAppointmentID stops creation, and
				// APPOINTMENT_CREATE_FAIL is returned instead of a new ID.
				int appointmentID = m_DataObject.GetAppointmentID(currentAppointment);
				
				if(appointmentID == 0)
				{
					appointmentID = m_DataObject.CreateAppointment(currentAppointment);
				}
				else
				{
					return CUtility.APPOINTMENT_CREATE_FAIL;
				}
				return appointmentID;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public void UpdateCarNumber(string CarNumber, int appointmentID)
		{
			try
			{
				// Every column value is passed as a string, so numbers such as the badge ID are
				// converted with ToString.
				m_DataObject.UpdateAppointmentColumn("CarParkPass", CarNumber, appointmentID);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public void UpdateBadgeNumber(int badgeNumber, int appointmentID)
		{
			try
			{
				m_DataObject.UpdateAppointmentColumn("BadgeID", badgeNumber.ToString(), appointmentID);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public void SignIn(int appointmentID)
		{
			try
			{
				// Status and arrival time are written by two separate calls, and the time uses the
				// local clock in its default string format.
				m_DataObject.UpdateAppointmentColumn("Status", CUtility.APPOINTMENT_STATUS_SIGNIN.ToString(), appointmentID);
				m_DataObject.UpdateAppointmentColumn("ActualArrivalTime", System.DateTime.Now.ToString(), appointmentID);

			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public void SignOut(int appointmentID)
		{
			try
			{
				m_DataObject.UpdateAppointmentColumn("Status", CUtility.APPOINTMENT_STATUS_HISTORY.ToString(), appointmentID);
				m_DataObject.UpdateAppointmentColumn("ActualDepartureTime", System.DateTime.Now.ToString(), appointmentID);
				m_DataObject.UpdateAppointmentColumn("SignedInFlag", "1", appointmentID);
				
				// The photo is removed only when DoNotSavePhotograph is true, with the visitor
				// found from the appointment ID.
				if(m_DataObject.SystemTable.DoNotSavePhotograph == true)
				{
					//Remove the photo file if it exists;
					CVisitor visitor = new CVisitor(m_DataObject);
					int visitorID = visitor.GetVisitorID(appointmentID);
					visitor.RemovePhoto(visitorID);
					visitor = null;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}


	}
}
