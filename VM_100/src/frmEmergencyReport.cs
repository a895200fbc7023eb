/*
 * Builds an emergency report as an HTML page from the "ER" table that m_CData.GenerateER()
 * returns, shows it in the embedded browser when the form loads, and prints it when the emergency
 * printer is connected. The load handler does every step in order: fetch the data, set localized
 * captions, check the printer, assemble the HTML string, load it into the browser, wait for
 * loading to finish, then print. SetFooter and ResetFooter share m_FooterKey and m_OriginalValue,
 * so ResetFooter is only called after SetFooter has returned true. Any exception during loading is
 * passed to CExceptionHandler, and the form stays open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Net;
using Microsoft.Win32;

namespace VM_100
{
    public partial class frmEmergencyReport : Form
    {
        #region "--------------------Private Data Members---------------------"

        /// <summary>
        /// Supplies both the report rows (GenerateER) and the system date and time formats; both
        /// constructors set it, and it must be non-null before the form loads.
        /// </summary>
        private CData m_CData;
        /// <summary>
        /// Set once during Load; it decides whether the finished page is sent to the printer.
        /// </summary>
        private bool m_IsPrinterConnected = false;
        /// <summary>
        /// Raw HTML non-breaking space entity, placed unencoded in cells that would otherwise be
        /// empty.
        /// </summary>
        private const string _BlankSpace = "&nbsp;";
        /// <summary>
        /// Registry key opened by SetFooter and closed by ResetFooter; it stays null until
        /// SetFooter runs.
        /// </summary>
        private RegistryKey m_FooterKey;
        /// <summary>
        /// The "footer" value read before SetFooter overwrites it; ResetFooter writes it back.
        /// </summary>
        private string m_OriginalValue;
        #endregion

        #region " -------------------Constructor----------------------- "
        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="Cdata">is an object of CData type.</param>
        public frmEmergencyReport(CData Cdata)
        {
            InitializeComponent();
            this.m_CData = Cdata;

        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Cdata">Object of CData type</param>
        /// <param name="frmKiosk">boolean property can be 1- true or 0-false Kiosk</param>
        public frmEmergencyReport(CData Cdata, bool frmKiosk)
        {
            // Same as the other constructor, but TopMost keeps the report above other windows.
            InitializeComponent(); m_CData = Cdata; this.TopMost = true;

        }
        #endregion

        #region "---------------------------Events-----------------------------"


        /// <summary>
        /// Handling the frm ER form load event and displaying the Emergency Report
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmEmergencyReport_Load(System.Object sender, System.EventArgs e)
        {
			try
			{
				DataSet v_resultSet = new DataSet();
				// The rest of the method relies on a table named "ER" whose columns 0 to 5 hold,
				// in order, surname, first name, company, destination, host and host organization,
				// matching the header cells built below.
				v_resultSet = m_CData.GenerateER();
				
				
				this.cmdClose.Text = CUtility.GetResourceString("cmdRecpERClose");
                this.Text = CUtility.GetResourceString("frmEmergencyReport");
                // The printer is checked before the page is built; if it is missing, a message is
                // shown but the report is still displayed, just not printed.
                this.m_IsPrinterConnected = CPrinter.IsEmergencyprinterConnected();
                if (!this.m_IsPrinterConnected)
                {
                    CExceptionHandler.DisplayErrorMessage(CUtility.GetResourceString("msgRecpPrinterConnError"));
                }

                string v_strdateTime;
                DateTime v_dtTime = DateTime.Now;
                // The format string joins the system date and time formats with a space, so
                // "dd/MM/yyyy" and "HH:mm" give a format of "dd/MM/yyyy HH:mm".
                v_strdateTime = v_dtTime.ToString(m_CData.SystemTable.SystemDateFormat + " " + m_CData.SystemTable.SystemTimeFormat);
				
				int RowCnt;
				// RowCnt is both the visitor total shown at the top and the loop bound; with zero
				// rows the grid has only its header row.
				RowCnt = v_resultSet.Tables["ER"].Rows.Count;
				
				string sb;
				sb = "<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>";
				sb += "<html xmlns='http://www.w3.org/1999/xhtml' >";
				sb += "<head>";
				sb +=  "<title>" + CUtility.GetResourceString("lblRecpER") + "</title>";
				sb += "</head>";
				
                // The page takes the form's own font, so with the designer's 9-point font the
                // style reads "font-size:9pt".
                sb += "<body style='FONT-FAMILY: " + this.Font.FontFamily.Name + "; font-size:" + this.Font.Size + "pt;'>";
                
				// First table: the timestamp, the total-visitors label and the row count, each in
				// its own row.
				sb += "<table style='margin-left:8ex''width: auto' border='0' cellpadding='0' cellspacing='0'>";
				sb += "<tr>";
				sb += "<td style='width: auto'>";
				sb += v_strdateTime;
				sb +="</td>";
				sb +="</tr>";
				sb +="<tr></tr>";
				sb +="<tr>";
				sb +="<td colspan='' rowspan='' style='width: auto; height: auto'>";
				sb += CUtility.GetResourceString("lblRecpERTotalSignInVisitor");
				sb +="</td>";
				sb +="</tr>";
				
				sb +="<tr></tr>";
				sb +="<tr>";
				sb +="<td colspan='' rowspan='' style='width: auto; height: auto'>";
				sb += RowCnt;
				sb +="</td>";
				sb +="</tr>";
				sb +="</table>";                
                
                sb +="<br />";
                sb +="<br />";
                
                sb +="<center>";
				// Main grid at 90% width; the fixed table layout together with word-wrap makes
				// long values wrap inside their column instead of widening it.
				sb +="<table style='width: 90%; height: 93px;border-color:Black; table-layout: fixed;word-wrap: break-word' border='1'  cellpadding='2' cellspacing='0'>";
				sb +="<tr>";
				sb +="<td colspan='' rowspan='' style='width: auto;height:auto;border-bottom-color:Black;border-bottom-width:thin;border-top-style:solid;border-left-style:solid;border-right-style:solid;border-top-color:black;border-left-color:black;border-right-color:black'>";
				// The top-left header cell is left blank because its column holds the row numbers.
				sb += _BlankSpace; 
				sb +="</td>";
				sb +="<td colspan='' style='width: auto;height: auto; text-align: left;border-bottom-color:Black;border-bottom-width:thin;border-top-style:solid;border-left-style:solid;border-right-style:solid;border-top-color:black;border-left-color:black;border-right-color:black'>";
				sb += CUtility.GetResourceString("txtRecpERSurname");
				sb +="</td>";
				sb +="<td colspan='' style='width: auto;height: auto; text-align: left;border-bottom-color:Black;border-bottom-width:thin;border-top-style:solid;border-left-style:solid;border-right-style:solid;border-top-color:black;border-left-color:black;border-right-color:black'>";
				sb += CUtility.GetResourceString("txtRecpERFirstName");
				sb +="</td>";
				sb +="<td colspan='' style='width: auto;height: auto; text-align: left;border-bottom-color:Black;border-bottom-width:thin;border-top-style:solid;border-left-style:solid;border-right-style:solid;border-top-color:black;border-left-color:black;border-right-color:black'>";
				sb += CUtility.GetResourceString("txtRecpERCompany");
				sb +="</td>";
				sb +="<td colspan='' style='width: auto;height: auto; text-align: left;border-bottom-color:Black;border-bottom-width:thin;border-top-style:solid;border-left-style:solid;border-right-style:solid;border-top-color:black;border-left-color:black;border-right-color:black'>";
				sb += CUtility.GetResourceString("txtRecpERDestination");
				sb +="</td>";
				sb +="<td colspan='' style='width: auto;height: auto; text-align: left;border-bottom-color:Black;border-bottom-width:thin;border-top-style:solid;border-left-width:thin;border-right-style:solid;border-top-color:black;border-left-color:black;border-right-color:black'>";
				sb += CUtility.GetResourceString("txtRecpERHost");
				sb +="</td>";
				sb +="<td colspan='' style='width: auto;height: auto; text-align: left;border-bottom-color:Black;border-bottom-width:thin;border-top-style:solid;border-left-style:solid;border-right-style:solid;border-top-color:black;border-left-color:black;border-right-color:black'>";
				sb += CUtility.GetResourceString("txtRecpERHostOrganization1");
				sb +="</td>";
				sb +="</tr>";
				
				
				 
                string v_strfirstName;
                string v_strLastName;
                string v_strHost;
                string v_strCompany;
                string v_strDestination;
				string v_strHostOrganization;
                // Builds one grid row per visitor; each field is read by column index, then either
                // replaced by the blank entity or HTML-encoded so characters such as < or & appear
                // as text.
                for (var i = 0; i < RowCnt; i++)
                {
                    v_strLastName = v_resultSet.Tables["ER"].Rows[i][0].ToString();
                    // Blank or whitespace-only values become the raw &nbsp; entity so the cell is
                    // never empty. Only non-blank values are HTML-encoded, because encoding the
                    // entity would print it as literal text.
                    if (v_strLastName.Trim().Length.Equals(0))
                    {
                        v_strLastName = _BlankSpace;
                    }
                    else
                    {
                        v_strLastName = WebUtility.HtmlEncode(v_resultSet.Tables["ER"].Rows[i][0].ToString());
                    }

                    v_strfirstName = v_resultSet.Tables["ER"].Rows[i][1].ToString();
                    if (v_strfirstName.Trim().Length.Equals(0))
                    {
                        v_strfirstName = _BlankSpace;
                    }
                    else
                    {
                        v_strfirstName = WebUtility.HtmlEncode(v_resultSet.Tables["ER"].Rows[i][1].ToString());
                    }

                    v_strCompany = v_resultSet.Tables["ER"].Rows[i][2].ToString();
                    if (v_strCompany.Trim().Length.Equals(0))
                    {
                        v_strCompany = _BlankSpace;
                    }
                    else
                    {
                        v_strCompany = WebUtility.HtmlEncode(v_resultSet.Tables["ER"].Rows[i][2].ToString());
                    }

                    v_strDestination = v_resultSet.Tables["ER"].Rows[i][3].ToString();
                    if (v_strDestination.Trim().Length.Equals(0))
                    {
                        v_strDestination = _BlankSpace;
                    }
                    else
                    {
                        v_strDestination = WebUtility.HtmlEncode(v_resultSet.Tables["ER"].Rows[i][3].ToString());
                    }

                    v_strHost = v_resultSet.Tables["ER"].Rows[i][4].ToString();
                    if (v_strHost.Trim().Length.Equals(0))
                    {
                        v_strHost = _BlankSpace;
                    }
                    else
                    {
                        v_strHost = WebUtility.HtmlEncode(v_resultSet.Tables["ER"].Rows[i][4].ToString());
                    }
					
					v_strHostOrganization = v_resultSet.Tables["ER"].Rows[i][5].ToString();
                    if (v_strHostOrganization.Trim().Length.Equals(0))
                    {
                        v_strHostOrganization = _BlankSpace;
                    }
                    else
                    {
                        v_strHostOrganization = WebUtility.HtmlEncode(v_resultSet.Tables["ER"].Rows[i][5].ToString());
                    }
					
					// Cell order matches the header row; the first cell shows the 1-based
					// position, so i = 0 prints 1.
					sb +="<tr>";
					sb +="<td colspan='' rowspan='' style='width: auto; height: auto; text-align: center;border-top-style:solid;border-bottom-style:solid;border-left-style:solid;border-right-style:solid;border-top-color:black;border-bottom-color:black;border-left-color:black;border-right-color:black'>";
					sb += (i + 1);
					sb +="</td>";
					sb +="<td colspan='' style='width: auto; height: auto; text-align: left;border-top-style:solid;border-bottom-style:solid;border-left-style:solid;border-right-style:solid;border-top-color:black;border-bottom-color:black;border-left-color:black;border-right-color:black'>";
					sb += v_strLastName;
					sb +="</td>";
					sb +="<td colspan='' style='width: auto; height: auto; text-align: left;border-top-style:solid;border-bottom-style:solid;border-left-style:solid;border-right-style:solid;border-top-color:black;border-bottom-color:black;border-left-color:black;border-right-color:black'>";
					sb += v_strfirstName;
					sb +="</td>";
					sb +="<td colspan='' style='width: auto; height: auto; text-align: left;border-top-style:solid;border-bottom-style:solid;border-left-style:solid;border-right-style:solid;border-top-color:black;border-bottom-color:black;border-left-color:black;border-right-color:black'>";
					sb += v_strCompany;
					sb +="</td>";
					sb +="<td colspan='' style='width: auto; height: auto; text-align: left;border-top-style:solid;border-bottom-style:solid;border-left-style:solid;border-right-style:solid;border-top-color:black;border-bottom-color:black;border-left-color:black;border-right-color:black'>";
					sb += v_strDestination;
					sb +="</td>";
					sb +="<td colspan='' style='width: auto; height: auto; text-align: left;border-top-style:solid;border-bottom-style:solid;border-left-width:thin;border-right-style:solid;border-top-color:black;border-bottom-color:black;border-left-color:black;border-right-color:black'>";
					sb += v_strHost;
					sb +="</td>";
					sb +="<td colspan='' style='width: auto; height: auto; text-align: left;border-top-style:solid;border-bottom-style:solid;border-left-style:solid;border-right-style:solid;border-top-color:black;border-bottom-color:black;border-left-color:black;border-right-color:black'>";
					sb += v_strHostOrganization;
					sb +="</td>";
					sb +="</tr>";
                }
				
				sb += "</table></center></body></html>";
                // Assigning DocumentText loads the page asynchronously, so the wait loop below
                // must finish before Print is called.
                this.wbEmergencyReport.DocumentText = sb;
                this.wbEmergencyReport.Refresh();
                int timeout = 0;
                // Polls every 100 ms and pumps messages with DoEvents so the browser can finish
                // loading. The counter is tested before it is incremented, so the loop breaks on
                // the 102nd pass, about 10.2 seconds, and printing then goes ahead even if loading
                // is incomplete.
                while (wbEmergencyReport.IsBusy || wbEmergencyReport.ReadyState != WebBrowserReadyState.Complete)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                    if (timeout > 100)
                    {
                        break;
                    }
                    timeout++;
                }
                if (this.m_IsPrinterConnected)
                {
                    // The footer is set just before printing and restored right after; the restore
                    // runs only when SetFooter returned true, because otherwise m_FooterKey or
                    // m_OriginalValue may not hold a value read from the registry.
                    bool booTemp = SetFooter();
                    this.wbEmergencyReport.Print();
                    if (booTemp)
                        ResetFooter();
                }


			}
			catch (System.Exception ex)
			{
				// Any failure while loading, building or printing ends up here; the form stays
				// open and shows whatever was loaded.
				CExceptionHandler.DisplayErrorMessage(ex);
			}
        }
        /// <summary>
        /// cmdclose click event of Frm ER
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The form is only closed here; the footer has already been restored in the Load
                // handler.
                this.Close();
            }
            catch (System.Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }
        /// <summary>
        /// CreateSubKey opens the key named by the EmergencyRegKeyPath resource under the current
        /// user, creating it if it does not exist. If no "footer" value exists, GetValue returns
        /// null and ToString throws, so the method returns false before anything is written. It
        /// also returns false on any other error, which tells the caller to skip ResetFooter.
        /// </summary>
        private bool SetFooter()
        {
            
            try
            {
                m_FooterKey = Registry.CurrentUser.CreateSubKey(CUtility.GetResourceString("EmergencyRegKeyPath"));
                m_OriginalValue = m_FooterKey.GetValue("footer").ToString();
                // The new footer text comes from the btnEmergencyReport resource string.
                m_FooterKey.SetValue("footer", CUtility.GetResourceString("btnEmergencyReport"));
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
            
        }

        /// <summary>
        /// Writes the saved value back and closes the key. Errors are swallowed, so a failed
        /// restore never interrupts the form, but the changed footer then stays in the registry.
        /// </summary>
        private void ResetFooter()
        {
            try
            {
                m_FooterKey.SetValue("footer", m_OriginalValue);
                m_FooterKey.Close();
            }
            catch (System.Exception)
            {
            }
        }
        #endregion
    }
}
