using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Management;
 
namespace VM_100
{
	/// <summary>
	/// Static helpers over the b-PAC COM document for checking, configuring and printing badges.
	/// The last media name used is kept across calls in static fields.
	/// </summary>
	internal class CPrinter
	{
		/// <summary>
		/// Media name the template had before the last FitBadgeToMediaSize call, used by
		/// ResetBadgeSize to restore it.
		/// </summary>
		private static string m_BadgeSize;
		/// <summary>
		/// Last non-empty media name, so an empty name from the printer or caller reuses the
		/// previous one.
		/// </summary>
		private static string m_CurrentMediaName = string.Empty;
		#region Api Methods

		/// <summary>
		/// Check whether supported printer is installed in computer.
		/// </summary>
		/// <param name="printer">printer name to be checked</param>
		/// <param name="AnyDriver">
		/// true to check printer of any driver is installed in computer or false to check whether specified printer is installed
		/// </param>
		/// <returns>True if printer is installed</returns>
		public static bool IsDriverInstalled(string printer, bool AnyDriver)
		{
			try
			{
				bpac.DocumentClass documentPrint = new bpac.DocumentClass();
				// A null result from the driver means no b-PAC printer is installed, so the check
				// fails.
				object[] InstalledPrinters = documentPrint.Printer.GetInstalledPrinters() as object[];
				if (InstalledPrinters == null)
				{
					Marshal.ReleaseComObject(documentPrint);
					documentPrint = null;
					return false;
				}
				// With AnyDriver set, any non-null list counts as installed and the printer name
				// is not compared.
				if (AnyDriver)
				{
					Marshal.ReleaseComObject(documentPrint);
					documentPrint = null;
					return true;
				}
				// Names are compared exactly, including case.
				foreach (string installedPrinter in InstalledPrinters)
				{
					if (installedPrinter == printer)
					{
						Marshal.ReleaseComObject(documentPrint);
						documentPrint = null;
						return true;
					}
				}
				Marshal.ReleaseComObject(documentPrint);
				documentPrint = null;
			}
			catch (Exception expError)
			{
				throw expError;
			}

			return false;
		}

		/// <summary>
		/// Get name of last installed printer driver 
		/// </summary>
		public static string PrinterName 
		{
			get 
			{ 
				// Falls back to an empty string when the registry value is absent.
				return CRegistry.ReadRegistryKey(Registry.LocalMachine, 
					@"SOFTWARE\Brother Industries, Ltd.\P-touch\Driver\Setup\", 
					"LastInstalledPrinter", string.Empty);
			 }
		}

		/// <summary>
		/// Check printer status is available for printing badge.
		/// </summary>
		/// <param name="printerName">printer name</param>
		/// <param name="returnOnly">
		/// true to return only status not to show error message, false to display error message.
		/// </param>
		/// <returns>true if printer status is available</returns>
		public static bool IsQL570Available(string printerName, bool returnOnly)
		{
			try
			{
				// An empty name means the last installed driver from the registry is used.
				if (printerName == string.Empty)
				{
					printerName = PrinterName;
				}
				// AnyDriver is true here, so this only confirms that some supported driver exists;
				// the online check below is what tests the named printer.
				bool isDriverInstalled = IsDriverInstalled(printerName,true);
				if (!isDriverInstalled)
				{
					if (!returnOnly)
					{
						CExceptionHandler.DisplayErrorMessage(CUtility.GetResourceString("msgRecpPrinterDriverError"));
					}
					return false;
				}
				// Runs only after the driver check, since it creates a b-PAC document for the
				// printer.
				bool isPrinterOnline = IsBadgePrinterOnLine(printerName);
				if (!isPrinterOnline)
				{
					if (!returnOnly)
					{
						CExceptionHandler.DisplayErrorMessage(CUtility.GetResourceString("msgKioskPrinterNotAvailableTextThree"));
					}
					return false;
				}
				return true;
			}
			catch (Exception exp)
			{
				throw exp;
			}
			
		}





		/// <summary>
		/// Check the badge printer is on line.
		/// </summary>
		/// <param name="printerName">printer name</param>
		/// <returns>true if printer is on line</returns>
		private static bool IsBadgePrinterOnLine(string printerName)
		{
			try
			{
				// A separate document is used so the badge template's printer setting is left
				// unchanged.
				bpac.DocumentClass doc = new bpac.DocumentClass();
				doc.SetPrinter(printerName,true);
				string currentPrinter = doc.Printer.Name;
				bool isPrinterOnLine = doc.Printer.IsPrinterOnline(currentPrinter);
				Marshal.ReleaseComObject(doc);
				doc = null;
				return isPrinterOnLine;
			}
			catch (Exception expError)
			{
				throw expError;
			}
		}

		/// <summary>
		/// Print a badge
		/// </summary>
		/// <param name="badgeToPrint">
		/// badge which is required to be printer
		/// </param>
		/// <param name="noOfCopies">
		/// Number of badge which is required to be printer
		/// </param>
		/// <param name="printerName">
		/// printer which is used to print the badge
		/// </param>
		/// <returns>True if Printing is success</returns>
		public static bool PrintBadge(CBadge badgeToPrint, int noOfCopies, string printerName)
		{
			try
			{

				if (printerName == string.Empty)
				{
					printerName = PrinterName;
				}

				// The printer is set before the media name is read, because the media list depends
				// on the selected printer.
				badgeToPrint.TemplateDocument.SetPrinter(printerName, true);
				
				string mediaName= badgeToPrint.TemplateDocument.Printer.GetMediaName();
				// When the printer reports no media, the previously remembered media name is used
				// instead.
				if (mediaName.Length > 0)
				{
					m_CurrentMediaName = mediaName; 
				}
	          // This also records the template's own media in m_BadgeSize for ResetBadgeSize.
	          FitBadgeToMediaSize(badgeToPrint.TemplateDocument,printerName,m_CurrentMediaName);
				


				// A failure to start returns false, but a failure during PrintOut throws with the
				// invalid-layout message.
				if (!(badgeToPrint.TemplateDocument.StartPrint("b-PAC PagePrint",
					bpac.PrintOptionConstants.bpoPrinterNoDisplayAlert)))
				{
					return false;
				}
				if (!badgeToPrint.TemplateDocument.PrintOut(noOfCopies, bpac.PrintOptionConstants.bpoPrinterNoDisplayAlert))
				{
					badgeToPrint.TemplateDocument.EndPrint();
					throw new Exception(CUtility.GetResourceString("msgRecpPrinterInvalidLayout"));
				}
				badgeToPrint.TemplateDocument.EndPrint();
				return true;
			}
			catch (Exception expError)
			{
				throw expError;
			}
		}


		/// <summary>
		/// Same as the other overload, except the caller supplies the media name instead of asking
		/// the printer.
		/// </summary>
		public static bool PrintBadge(CBadge badgeToPrint, int noOfCopies, string printerName,string mediaName)
		{
			try
			{

				if (printerName == string.Empty)
				{
					printerName = PrinterName;
				}


				// An empty mediaName keeps the media from the last print.
				if (mediaName.Length>0)
				{
					m_CurrentMediaName = mediaName;
				}
				FitBadgeToMediaSize(badgeToPrint.TemplateDocument, printerName, m_CurrentMediaName);



				if (!(badgeToPrint.TemplateDocument.StartPrint("b-PAC PagePrint",
					bpac.PrintOptionConstants.bpoPrinterNoDisplayAlert)))
				{
					return false;
				}
				if (!badgeToPrint.TemplateDocument.PrintOut(noOfCopies, bpac.PrintOptionConstants.bpoPrinterNoDisplayAlert))
				{
					badgeToPrint.TemplateDocument.EndPrint();
					throw new Exception(CUtility.GetResourceString("msgRecpPrinterInvalidLayout"));
				}
				badgeToPrint.TemplateDocument.EndPrint();
				return true;
			}
			catch (Exception expError)
			{
				throw expError;
			}
		}

		/// <summary>
		/// Changes the badge size to specifed media size
		/// </summary>
		/// <param name="documentToPrint">Badge document need to changes</param>
		/// <param name="printer">Printer which is used to print badge</param>
		/// <param name="mediaName">Media name of printer for which badge need to be changed</param>
		/// <returns>bpac document document with new item name</returns>
		public static bpac.DocumentClass FitBadgeToMediaSize(
			bpac.DocumentClass documentToPrint,string printer, string mediaName)
		{
			try
			{
				// The printer must be set before the media is changed by name.
				documentToPrint.SetPrinter(printer,true);
				m_BadgeSize = documentToPrint.GetMediaName();
				
				// Media is switched only when it differs from the template's current media.
				if ((mediaName != m_BadgeSize))
				{
					documentToPrint.SetMediaByName(mediaName,true);
				}
				
				return documentToPrint;
			}
			catch (Exception expError)
			{
				throw expError;
			}
		}

		/// <summary>
		/// Resets the media size of badge to original media size
		/// </summary>
		/// <param name="documentToPrint">Bpac badge document </param>
		/// <returns>Bpac badge document with original media size</returns>
		public static bpac.DocumentClass ResetBadgeSize(bpac.DocumentClass documentToPrint)
		{
			try
			{
				// Restores the media recorded by the last FitBadgeToMediaSize call; call it only
				// after fitting.
				documentToPrint.SetMediaByName(m_BadgeSize,true);
				return documentToPrint;
			}
			catch (Exception expError)
			{
				throw expError;
			}
		}

		/// <summary>
		/// Checks if the emergercy printer is connected to the compuiter
		/// </summary>
		/// <returns>true if emergercy printer is connected to computer</returns>
		public static bool IsEmergencyprinterConnected()
		{
			try
			{
				// Uses the Windows default printer, not the b-PAC badge printer.
				System.Drawing.Printing.PrinterSettings printerSettings = new System.Drawing.Printing.PrinterSettings();				
				
				string printerName = printerSettings.PrinterName;
				if (printerName == string.Empty)
				{
					CExceptionHandler.DisplayErrorMessage(CUtility.GetResourceString("msgRecpPrinterDriverError"));
					return false;
				}				
				
				// This code doesnot work in windows 2000 if winxp printer driver is installed. Hence it has been excluded for windows 2000
				if (System.Environment.OSVersion.Platform == System.PlatformID.Win32NT)
				{
					// Major 5, minor 0 is Windows 2000, which is skipped and treated as connected.
					if ((System.Environment.OSVersion.Version.Major != 5) ||
					   (System.Environment.OSVersion.Version.Minor != 0))
					{
						ManagementScope connectionScope = new ManagementScope();			
						connectionScope.Connect();
			
						ObjectQuery objectQuery = new ObjectQuery("SELECT * FROM Win32_Printer");
						ManagementObjectSearcher searcher = new ManagementObjectSearcher(objectQuery);
			
						// The WMI query lists all printers; only the default one is examined for
						// WorkOffline.
						foreach (ManagementObject printer in searcher.Get())
						{
							if (printerName == printer["Name"].ToString())
							{
								if(Convert.ToBoolean(printer["WorkOffline"]))
								{
									return false;
								}
								else
								{
									return true;
								}
							}
						}
					}
					else
					{
						return true;
					}
					
				}
			}
			catch (Exception exp) { throw exp; }
			// Also reached on non-NT platforms, or when WMI does not list the default printer.
			return false;
		}

		/// <summary>
		/// Get Name of all printer whick is installed in computer
		/// </summary>		
		/// <returns>List of installed printers</returns>
		public static string[] GetAllVM100SupportingPrinters()
		{
			

			bpac.DocumentClass documentPrint = new bpac.DocumentClass();
			object[] InstalledPrinters = null;
			System.Collections.ArrayList myList = null;
			try
			{
				// Returns null rather than an empty array when the driver reports no printers.
				InstalledPrinters = documentPrint.Printer.GetInstalledPrinters() as object[];
				myList = new System.Collections.ArrayList();
				if (InstalledPrinters!= null)
				{
					foreach (string printerName in InstalledPrinters)
					{
						myList.Add(printerName);

					}
					return (string[])myList.ToArray(typeof(string));
				}
				else
				{
					return null;
				}
			}
			catch (Exception expError)
			{
				throw expError;
			}
			finally
			{
				Marshal.ReleaseComObject(documentPrint);
			}

		}

		#endregion Api Methods

	}
}
