using System;
using System.Data;

namespace VM_100
{
	/// <summary>
	/// This class is to deal with Visitor
	/// </summary>
	internal class CVisitor
	{
		private CData m_DataObject;
		/// <summary>
		/// Every operation in this class goes through the supplied CData instance.
		/// </summary>
		public CVisitor(CData dataObject)
		{
			m_DataObject = dataObject;
		}

		/// <summary>
		/// Delete a visitor if the visitor has no appointment remaining.
		/// </summary>
		/// <param name="visitorID">visitor ID</param>
		public void DeleteVisitor(int visitorID)
		{
			// The visitor is deleted only when the UserAppointment table comes back with no rows.
			// Otherwise the call returns without doing anything.
			try
			{
				//Get all visitor appointments
				DataSet dsVisitorRecords = m_DataObject.GetVistorAppointments(visitorID);
				//Check if this visitor has related appointments
				//If there is no appointment related,  we can delete this visitor
				if (dsVisitorRecords.Tables["UserAppointment"].Rows.Count == 0)
				{
					//Delete this visitor
					m_DataObject.DeleteVisitor(visitorID);
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Retrieve the VisitorID of the visitor
		/// </summary>
		/// <param name="currentVisitor">Visitor</param>
		/// <param name="createNew">If there is no visotor with the supplied details, create a new one?</param>
		/// <returns>VisitorID if found or created; 0, if there is no such visitor and the createNew flag is false</returns>
		public int GetVisitorID(Visitor currentVisitor, bool createNew)
		{
			try
			{
				//Evaluate the visitor's existance
				int visitorID = this.GetVisitorID(currentVisitor);
				// Zero means no match was found. A visitor is created only in that case and only
				// when createNew is set, so callers can still get 0 back.
				if (visitorID == 0)
					if (createNew)
						//Visitor doesn't exist, create a new visitor
						visitorID = this.CreateVisitor(currentVisitor);
				return visitorID;
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		public int GetVisitorID(int appointmentID)
		{
			try
			{
				return m_DataObject.GetVisitorID(appointmentID);
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		public void RemovePhoto(int visitorID)
		{
			try
			{
				// Uses the UpdateVisitor overload that takes a flag, passing true, rather than the
				// one that takes full visitor details.
				m_DataObject.UpdateVisitor(visitorID, true);
			}
			catch (Exception e)
			{
				throw e;
			}
		}


		public int GetVisitorID(Visitor currentVisitor)
		{
			try
			{
				// The lookup matches on Title and Photo as well as the name, company and proof of
				// ID. CreateVisitor sends FullName and no photo, so a visitor created here may not
				// match a later lookup with identical details.
				return m_DataObject.GetVisitorID(currentVisitor.Title, currentVisitor.FirstName, 
					currentVisitor.LastName, 
					currentVisitor.Company, currentVisitor.ProofOfID, currentVisitor.Photo);
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Create a new visitor.
		/// </summary>
		/// <param name="currentVisitor">Details about this visitor</param>
		/// <returns> Visitor's ID</returns>
		public int CreateVisitor(Visitor currentVisitor)
		{
			try
			{
				return m_DataObject.CreateVisitor(currentVisitor.FullName, currentVisitor.FirstName, currentVisitor.LastName,
					currentVisitor.Company, currentVisitor.ProofOfID);
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Update the visitor's info in the database when the admin
		/// personnel found and corrected the old info. 
		/// </summary>
		/// <param name="visitorID">Visitor's ID</param>
		/// <param name="currentVisitor">Visitor Details</param>
		public void UpdateVisitor(int visitorID, Visitor currentVisitor)
		{
			try
			{
				m_DataObject.UpdateVisitor(visitorID, currentVisitor);
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		public DateTime GetOldestSignOutDate()
		{
			try
			{
				return m_DataObject.GetOldestSignOutDate();
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// AllPeriod is passed straight through with StartDate and EndDate. This method has no
		/// catch, unlike the others.
		/// </summary>
		public DataSet GetAllVisitorRecord(DateTime StartDate, DateTime EndDate, bool AllPeriod)
		{
			return m_DataObject.GetAllVisitorRecord(StartDate, EndDate, AllPeriod);

		}
	}
}
