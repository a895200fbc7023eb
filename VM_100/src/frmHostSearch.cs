/*
 * Lets the user pick one host from a caller-supplied DataSet and hands back that host's UserID. On
 * load the form sets its captions from resource strings and fills the two organization combo boxes
 * through CUser.GetFieldDetails. It then binds the grid to the "UserDetails" table, hides internal
 * columns, clears the selection and sets column widths. The Search button builds a LIKE filter
 * from the four inputs on a fresh DataView and rebinds the grid. OK copies the selected row's
 * UserID into m_UserID, which callers read through SelectedHostId after the dialog closes with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Resources;

namespace VM_100
{
    public partial class frmHostSearch : Form
    {
        #region Variables
        /// <summary>
        /// Host data supplied by the caller. Searches only filter views over its "UserDetails"
        /// table and never change its rows.
        /// </summary>
        private DataSet m_HostList;
        /// <summary>
        /// Replaced by each FillComboBox call, so the empty DataSet created here is overwritten on
        /// load.
        /// </summary>
        private DataSet m_FieldDetails = new DataSet();
        /// <summary>
        /// Set only in btnHostSearchOK_Click, so it keeps its default of 0 unless a row was
        /// confirmed.
        /// </summary>
        private int m_UserID;
        private CData m_DataObject=null;
        private CUser m_UserObject = null; 
		#endregion

        #region Constructor
        /// <summary>
        /// Host Search Constructor
        /// </summary>
        /// <param name="hostData">DataSet contains  Host details</param>
        /// <param name="dataObject">CData</param>
        /// <returns>None</returns>
        public frmHostSearch(DataSet hostData, CData dataObject)
        {

            InitializeComponent();
            m_DataObject = dataObject;
            m_HostList = hostData;
            // Built on the same data object as the form and used only to fetch organization values
            // for the combo boxes.
            m_UserObject = new CUser(m_DataObject);

        } 

        
        #endregion

        #region Public Properties
        /// <summary>
        /// To Get the Host ID.
        /// </summary>
        public int SelectedHostId
        {
            get
            {
                // Read this only after the dialog returns DialogResult.OK; otherwise the value is
                // 0 or left over from an earlier pick.
                return m_UserID;
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Prepare the User Interface.
        /// </summary>
        /// <param name=None></param>
        /// <returns>None</returns>
        private void PrepareUI()
        {
            try
            {
                // Every caption is looked up by resource key, so these keys must exist in the
                // resource file.
                this.Text = CUtility.GetResourceString("frmSearchHost");
                lblHostSearchFirstName.Text = CUtility.GetResourceString("lblSearchHostFirstName");
                lblHostSearchLastName.Text = CUtility.GetResourceString("lblSearchHostLastName");
                lblHostSearchOrg1.Text = CUtility.GetResourceString("lblSearchHostOrg1");
                lblHostSearchOrg2.Text = CUtility.GetResourceString("lblSearchHostOrg2");
                btnHostSearch.Text = CUtility.GetResourceString("btnHostSearch");
                btnHostSearchClose.Text = CUtility.GetResourceString("btnHostSearchClose");
                btnHostSearchOK.Text = CUtility.GetResourceString("btnHostSearchOK");
                CUtility.SetContrlToolTip("btnSearchHostSearchToolTip", btnHostSearch);

                // The combo boxes only offer suggestions. SearchHost reads their Text, so typed
                // values are searched too.
                FillComboBox(cboHSOrg1, "Organization1", (int)CATEGORY_ID.FIELD_ORGANIZATION1);
                FillComboBox(cboHSOrg2, "Organization2", (int)CATEGORY_ID.FIELD_ORGANIZATION2);
            }
            catch (Exception _expObj)
            {
                // Errors from here reach frmHostSearch_Load, which displays them.
                throw _expObj;
            }
        }

        /// <summary>
        /// Prepare the Host Search Screen.
        /// </summary>
        /// <param name=None></param>
        /// <returns>None</returns>
        private void frmHostSearch_Load(object sender, EventArgs e)
        {
            try
            {
                PrepareUI();
                // Binding must come first, because the grid creates its columns from the
                // DataSource and the next calls look those columns up by name.
                grdHostDetails.DataSource = m_HostList.Tables["UserDetails"];
                HideDatagridColumns();
                // Clears the row the grid selects by default after binding, so OK starts disabled
                // until the user clicks a row.
                ClearDataGrid();
                AssignWidthOfColumns();
            }
            catch (Exception _expObj)
            {
                CExceptionHandler.DisplayErrorMessage(_expObj);   
            }
        }

        /// <summary>
        /// Assign New Width For Grid.
        /// </summary>
        /// <param name=None></param>
        /// <returns>None</returns>
        private void AssignWidthOfColumns()
        {
            try
            {
                // Column names come from resource strings and must match the table's column names.
                // A missing name yields a null column, and the exception is shown by the Load
                // handler.
                grdHostDetails.Columns[CUtility.GetResourceString("grdRecpHostColName")].Width = 110;
                grdHostDetails.Columns[CUtility.GetResourceString("grdRecpHostColOrg1")].Width = 80;
                grdHostDetails.Columns[CUtility.GetResourceString("grdRecpHostColOrg2")].Width = 80;
                grdHostDetails.Columns[CUtility.GetResourceString("grdRecpHostColPh1")].Width = 80;
                grdHostDetails.Columns[CUtility.GetResourceString("grdRecpHostColPh2")].Width =80;
            }
            catch (Exception _expObj)
            {
                throw _expObj;
            }
        }

        /// <summary>
        /// Host Search.
        /// </summary>
        /// <param name=None></param>
        /// <returns>DataView contains the host search items</returns>
        private DataView SearchHost()
        {
            DataView _hostDetails;
            string _temp1, _temp2, _temp3,_temp4;
            string[] _splittedStrings, _fields;
            string _quearyFormer;
            try
            {
                // Each search builds a new unfiltered view over the full table, so filters from
                // earlier searches never stack.
                _hostDetails = new DataView(m_HostList.Tables["UserDetails"], "", "", DataViewRowState.CurrentRows);
                _temp1 = ReplaceSplCharacs(txtBoxFirstName.Text);
                _temp2 = ReplaceSplCharacs(txtBoxLastName.Text);
                _temp3 = ReplaceSplCharacs(cboHSOrg1.Text);
                _temp4 = ReplaceSplCharacs(cboHSOrg2.Text);
                // The order of these values matches the order of _fields, and each value is
                // trimmed after escaping.
                _splittedStrings = new string[4] { _temp1.Trim(), _temp2.Trim(), _temp3.Trim(), _temp4.Trim() };
                // The organization column names come from resources and are bracketed so names
                // containing spaces still parse in the filter expression.
                _fields = new string[4] { "FirstName LIKE '", "LastName LIKE '", "[" + CUtility.GetResourceString("grdRecpHostColOrg1") + "] LIKE '", "[" + CUtility.GetResourceString("grdRecpHostColOrg2") + "] LIKE '"};
                _quearyFormer = "";
                for (int i = 0; i < _splittedStrings.Length; i++)
                {
                    if (!string.IsNullOrEmpty(_splittedStrings[i]))
                    {
                        // Each filled input adds a prefix match. For example, first name "Jo" and
                        // Org1 "Sales" give "FirstName LIKE 'Jo*' AND [col] LIKE 'Sales*' AND ".
                        _quearyFormer = _quearyFormer + _fields[i] + _splittedStrings[i] + "*' AND ";
                    }
                }
                if (!string.IsNullOrEmpty(_quearyFormer))
                {
                    // Removing the last four characters strips the trailing "AND " and leaves a
                    // harmless trailing space, e.g. "FirstName LIKE 'Jo*' AND " becomes "FirstName
                    // LIKE 'Jo*' ".
                    _quearyFormer = _quearyFormer.Remove(_quearyFormer.Length - 4);
                }
                // When every input is blank the filter is an empty string, and the view shows all
                // rows.
                _hostDetails.RowFilter = _quearyFormer;
            }
            catch (Exception _expObj)
            {
                throw _expObj;
            }
            return _hostDetails;
        }

        /// <summary>
        /// Enable OK Button
        /// </summary>
        /// <param name=sender>sender</param>
        /// <param name=e>e</param>
        /// <returns>None</returns>
        private void grdHostDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int _iIndex = e.RowIndex;
                // Clicks on column headers report a RowIndex of -1 and are ignored.
                if (_iIndex < 0)
                {
                    return;
                }
                // Focus moves to OK, which is also the form's AcceptButton, so pressing Enter
                // confirms the clicked row.
                btnHostSearchOK.Enabled = grdHostDetails.SelectedRows.Count > 0;
                btnHostSearchOK.Focus();
            }
            catch (Exception _expObj)
            {
                CExceptionHandler.DisplayErrorMessage(_expObj);
            }
        }
        

        /// <summary>
        /// Hiding UserID, Name, Organization, Phone Number, Rights and Admin Added Columns
        /// </summary>
        /// <param name=None></param>
        /// <returns>None</returns>
        private void HideDatagridColumns()
        {
            try
            {
                // These columns still exist for filtering and for reading UserID. This must run
                // after every rebind, because a new DataSource regenerates the columns as visible.
                grdHostDetails.Columns["UserID"].Visible = false;
                grdHostDetails.Columns["FirstName"].Visible = false;
                grdHostDetails.Columns["LastName"].Visible = false;
                grdHostDetails.Columns["Organization"].Visible = false;
                grdHostDetails.Columns["PhoneNumber"].Visible = false;
                grdHostDetails.Columns["UserRights"].Visible = false;
                grdHostDetails.Columns["AdminAdded"].Visible = false;

            }
            catch (Exception _expObj)
            {
                throw _expObj;
            }
        }

        /// <summary>
        /// Clear DataGrid 
        /// </summary>
        /// <param name=None></param>
        /// <returns>None</returns>
        private void ClearDataGrid()
        {
            try
            {
                // The grid selects a row by default after binding; clearing it forces an explicit
                // choice before OK is allowed.
                grdHostDetails.ClearSelection();
                btnHostSearchOK.Enabled = false;
            }
            catch (Exception _expObj)
            {
                throw _expObj;
            }
        }

        /// <summary>
        /// On Clicking Search Button 
        /// </summary>
        /// <param name=sender>sender</param>
        /// <param name=e>e</param>
        /// <returns>None</returns>
        private void btnHostSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs the same sequence as Load (rebind, hide columns, clear selection) but
                // against the filtered view.
                DataView _HostDetails = SearchHost();
                grdHostDetails.DataSource = _HostDetails;
                HideDatagridColumns();
                ClearDataGrid();
            }
            catch (Exception _expObj)
            {
                CExceptionHandler.DisplayErrorMessage(_expObj);

            }
        }

        /// <summary>
        /// On Pressing Cancel Button
        /// </summary>
        /// <param name=sender>sender</param>
        /// <param name=e>e</param>
        /// <returns>None</returns>
        private void btnHostSearchClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Matches the Close button's designer DialogResult, so the caller sees Cancel and
                // ignores SelectedHostId.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            catch (Exception _expObj)
            {
                CExceptionHandler.DisplayErrorMessage(_expObj);
            }
        }

        /// <summary>
        /// On Pressing OK Button
        /// </summary>
        /// <param name=sender>sender</param>
        /// <param name=e>e</param>
        /// <returns>None</returns>
        private void btnHostSearchOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the host ID from the UserID column of the selected row. With FullRowSelect
                // and MultiSelect off, only one row is selected.
                m_UserID = Convert.ToInt32(grdHostDetails.SelectedRows[0].Cells["UserID"].Value);
                // Closing with OK signals the caller that SelectedHostId now holds the chosen
                // host.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception _expObj)
            {
                CExceptionHandler.DisplayErrorMessage(_expObj);
                // If reading the selected row fails, the dialog returns Cancel so the caller does
                // not use SelectedHostId.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// Enable OK button for Datagrig Selection Change
        /// </summary>
        /// <param name=sender>sender</param>
        /// <param name=e>e</param>
        /// <returns>None</returns>
        private void grdHostDetails_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps OK in step with selections made or cleared in code, such as ClearDataGrid
                // after a rebind.
                btnHostSearchOK.Enabled = grdHostDetails.SelectedRows.Count > 0;
            }
            catch (Exception _expObj)
            {

                CExceptionHandler.DisplayErrorMessage(_expObj);
            }
        }

        /// <summary>
        /// To Remove Keypress for Datagrid
        /// </summary>
        /// <param name=sender>sender</param>
        /// <param name=e>e</param>
        /// <returns>None</returns>
        private void grdHostDetails_KeyDown(object sender, KeyEventArgs e)
        {
            // Marks every key on the grid as handled, so the keyboard cannot move the selection;
            // rows are chosen by mouse click.
            e.Handled = true;
        }

        /// <summary>
        /// To Replace Special Characters
        /// </summary>
        /// <param name=_str4Replacement>_str4Replacement</param>
        /// <returns>String</returns>
        private string ReplaceSplCharacs(string _str4Replacement)
        {
            // Escapes characters that are special in DataView LIKE filters. "[" is handled first
            // so the brackets added by later replacements are not escaped again. For example,
            // "O'Neil" becomes "O''Neil" and "50%" becomes "50[%]".
            _str4Replacement = _str4Replacement.Replace("[", "[[]");
            _str4Replacement = _str4Replacement.Replace("'", "''");
            _str4Replacement = _str4Replacement.Replace("*", "[*]");
            _str4Replacement = _str4Replacement.Replace("%", "[%]");
            return _str4Replacement;
        }

        /// <summary>
        /// To fill Organization ComboBox
        /// </summary>
        /// <param name=ComboBox>organization combo box</param>    
        /// <param name=field>tableName</param>
        /// <param name=categoryID>categoryID</param>
        /// <returns>None</returns>
        private void FillComboBox(ComboBox ComboBox, string field, int categoryID)
        {
            try
            {
                // Clearing first keeps a repeated call from adding the same items twice.
                ComboBox.Items.Clear();
                m_FieldDetails = m_UserObject.GetFieldDetails(field, categoryID);
                // The returned DataSet must hold a table and a column both named by field. Blank
                // values are skipped, but duplicate values are added as they are.
                foreach (DataRow _dr in m_FieldDetails.Tables[field].Rows)
                {
                    if (!string.IsNullOrEmpty(_dr[field].ToString()))
                    {
                        ComboBox.Items.Add(_dr[field].ToString());
                    }
                }
            }
            catch (Exception _expObj)
            {

                throw _expObj;
            }
        }
        #endregion
               
        
    }
}
