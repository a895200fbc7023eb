/*
 * Main either brings an already running VM-100 window to the front or starts the application. On a
 * fresh start it refuses to run if the database is connected to another VM-100, then calls
 * InitlizeApplication repeatedly for as long as it returns OK. Each pass shows the activation
 * form, connects the database, stamps dates, checks the printer driver, applies the visitor
 * preservation period, opens the admin, reception or kiosk form, and disconnects. The connectError
 * flag is shared by reference and decides whether the exit steps run.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VM_100
{
	static class Program
	{
		private const Int32 SW_RESTORE = 9;

		[DllImport("user32.dll")]
		public static extern int BringWindowToTop(IntPtr hwnd);
		[DllImport("user32.dll")]
		public static extern int SetWindowPos(IntPtr hwnd, IntPtr hWndInsertAfter, int x, int y, int cx, int cy, int wFlags);

		/// <summary>
		/// Point d'entrée principal de l'application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			try
			{
				// The result includes this process, so a length above one means another instance
				// is running.
				System.Diagnostics.Process[] instances =
					System.Diagnostics.Process.GetProcessesByName("VM-100");
				if (instances.Length > 1)
				{
					// This process has shown no form yet, so its handle is zero; the instance with
					// a non-zero handle is the one to raise, and if index 0 has none, index 1 is
					// used.
					int which = 1;
					if ((int)instances[0].MainWindowHandle != 0)
					{
						which = 0;
					}					

					IntPtr HWND_TOPMOST = new IntPtr(-1);
					IntPtr HWND_NOTOPMOST = new IntPtr(-2);
					const short SWP_NOSIZE = 1;
					const short SWP_NOMOVE = 2;
					// Setting topmost and then not-topmost brings the window above others without
					// leaving it pinned there; SWP_NOSIZE | SWP_NOMOVE (1 | 2 = 3) makes the zero
					// position and size arguments ignored.
					BringWindowToTop(instances[which].MainWindowHandle);
					SetWindowPos(instances[which].MainWindowHandle, HWND_TOPMOST, 0, 0, 0, 0, SWP_NOSIZE | SWP_NOMOVE);
					SetWindowPos(instances[which].MainWindowHandle, HWND_NOTOPMOST, 0, 0, 0, 0, SWP_NOSIZE | SWP_NOMOVE);



				}
				else
				{
					Application.EnableVisualStyles();
					Application.SetCompatibleTextRenderingDefault(false);
					//Cancelling Application incase DB already be connected to other VM-100
					if (VM_100.CData.DBAlreadyConnected(VM_100.CRegistry.DatabasePath))
					{
						VM_100.CExceptionHandler.DisplayErrorMessage(VM_100.CUtility.GetResourceString("msgDBFileInUse"));
						return;
					}
					DialogResult dlgResult = DialogResult.OK;
					bool connectError = false;
					// An OK result sends the user back to the activation form; any other result
					// ends the loop.
					while (dlgResult == DialogResult.OK)
					{
						dlgResult = InitlizeApplication(ref connectError);
					}
					// Only the value from the last pass counts, since each pass resets it first.
					if (!connectError)
					{
						VM_100.CUtility.AutoBackUp();
						// Opening the clipboard with no owner and emptying it clears its contents
						// on exit.
						VM_100.CUtility.OpenClipboard(IntPtr.Zero);
						VM_100.CUtility.EmptyClipboard();
						VM_100.CUtility.CloseClipboard();
					}
				}
			}
			catch (Exception exp)
			{
				VM_100.CExceptionHandler.DisplayErrorMessage(exp);
			}
			
		}

		/// <summary>
		/// Launches the application's entry by showing the activation form,depending up on the activation and user's choice
		/// </summary>
		/// <returns>Forms dialog result</returns>
		private static DialogResult InitlizeApplication(ref bool connectError)
		{
			try
			{
				// A value of 1 tells the activation form that a database path is set and the file
				// exists; otherwise it stays 0.
				int DBstatus = 0;
				CData dbData = null;
				bool isPathSet = VM_100.CRegistry.IsDBPathAvailable();
				if (isPathSet)
				{
					string dbPath = VM_100.CRegistry.DatabasePath;
					bool isDbAvailable = VM_100.CUtility.IsFileAvailable(dbPath);
					if (isDbAvailable)
					{
						DBstatus = 1;
					}
					else if (!VM_100.frmInitialActivation.IsDBModified)
					{
						VM_100.CExceptionHandler.DisplayErrorMessage(VM_100.CUtility.GetResourceString("msgDatabaseAccess"));
					}
				}
				DialogResult dlgToReturn = DialogResult.Cancel;
				// Resets the flag so a previous pass cannot leave it set.
				connectError = false;
				VM_100.frmInitialActivation frmInitialAct = new VM_100.frmInitialActivation(DBstatus);
				if (frmInitialAct.ShowDialog() == DialogResult.OK)
				{
					connectError = frmInitialAct.ConnectError;
					if (connectError)
					{
						return DialogResult.Cancel;
					}
					bool isDBFileAvailable = VM_100.CUtility.IsFileAvailable(VM_100.CRegistry.DatabasePath);
					
					// If the database file is still missing, returning OK makes Main show the
					// activation form again.
					if (!isDBFileAvailable)
					{
						DBstatus = 0;
						frmInitialAct.DialogResult = DialogResult.OK;
						dlgToReturn = frmInitialAct.DialogResult;
					}
					else
					{
						dbData = new VM_100.CData(VM_100.CRegistry.DatabasePath);
						dbData.ConnectDB();
						// DBstatus 0 here means no usable database existed when this pass began,
						// so the installation date is recorded.
						if (DBstatus == 0)
						{
							
							dbData.SetSystemData("InstallationDate", DateTime.Now.ToString());
						}
						

						// The date is already at midnight, so adding a zero span keeps it
						// unchanged; for example, 14:30 today becomes 00:00 today.
						DateTime dtNow = DateTime.Now.Date;
						TimeSpan zeroSpan = new TimeSpan(0,0,0);
						dtNow = dtNow.Add(zeroSpan);
						dbData.SetSystemData("ActivationDate", dtNow.ToString());
						dbData.RefreshSystemData();
						// Do the driver check - all modes except kiosk check
						if (frmInitialAct.UserPrefrence != VM_100.CUtility.KIOSK)
						{
							string printerName = dbData.SystemTable.BadgePrinter;
							if (printerName == string.Empty)
							{
								printerName = VM_100.CPrinter.PrinterName;
							}
							// With AnyDriver true, this succeeds if any b-PAC printer is
							// installed, whatever the name.
							bool drvrinstalled = VM_100.CPrinter.IsDriverInstalled(printerName,true);
							if(!drvrinstalled)
							{
								VM_100.CExceptionHandler.DisplayErrorMessage(VM_100.CUtility.GetResourceString("msgRecpPrinterDriverError"));
							}

						}
						// Do the preservation period applying exercise and display the message
						frmInfoMessage dlgInfo = new frmInfoMessage();
						dlgInfo.ShowMessage(VM_100.CUtility.GetResourceString("msgPreservePeriod"));// Show a info messsage about preservation period application
						dbData.ApplyPreservationPeriod(dbData.SystemTable.VisitorPreservePeriod);
						dlgInfo.Close();
						dlgInfo = null;

						// Go to specific tab based on user choice
						if(frmInitialAct.UserPrefrence == VM_100.CUtility.ADMININISTRATOR)
						{
							// Without admin privilege, returning OK sends the user back to the
							// activation form.
							if (!VM_100.CUtility.DoesUserHaveAdminPrivilege())
							{
								VM_100.CExceptionHandler.DisplayUnAuthorisedAccessMsg();
								frmInitialAct.DialogResult = DialogResult.OK;
								dlgToReturn = frmInitialAct.DialogResult;
							}
							else
							{
								VM_100.frmAdminMain frmAdmMain = new VM_100.frmAdminMain(dbData);
								dlgToReturn = frmAdmMain.ShowDialog();
							}
						}
						if(frmInitialAct.UserPrefrence == VM_100.CUtility.RECEPTION)
						{
							VM_100.frmReception frmRecep = new VM_100.frmReception(dbData);
							dlgToReturn = frmRecep.ShowDialog();
						}
						if(frmInitialAct.UserPrefrence == VM_100.CUtility.KIOSK)
						{
							// Passing false makes the check show its own error message; an
							// unavailable printer returns OK to restart the loop.
							bool isPrinterOn = VM_100.CPrinter.IsQL570Available(dbData.SystemTable.BadgePrinter,false);
							if (isPrinterOn)
							{
								VM_100.frmKioskInitalScreen kioskFrm = new VM_100.frmKioskInitalScreen(dbData);
								// The database is disconnected below, as in the other modes.
								dlgToReturn = kioskFrm.ShowDialog();
							}
							else
							{
								frmInitialAct.DialogResult = DialogResult.OK;
								dlgToReturn = frmInitialAct.DialogResult;
							}
							
						}
					}
					// Release resoures 
					if (dbData!= null)
					{
						// Runs after whichever mode form has closed.
						dbData.Disconnect();
					}
					dbData = null;

				}
				frmInitialAct = null;
				return dlgToReturn;
			}
			catch(Exception exp)
			{
				throw exp;
			}
		}

	}
}
