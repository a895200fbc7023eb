using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace VM_100
{
    /// <summary>
    /// Shows the badge of an appointment as the badge layout prints it. Print answers OK (the
    /// caller prints), Cancel answers Cancel.
    /// </summary>
    public partial class frmBadgePreview : Form
    {
        private Appointment m_Appointment;
        private string m_BadgeLayout;
        private CSystemData m_SystemData;

        public frmBadgePreview(Appointment currentAppointment, string badgeLayout, CSystemData systemData)
        {
            InitializeComponent();
            m_Appointment = currentAppointment;
            m_BadgeLayout = badgeLayout;
            m_SystemData = systemData;
        }

        private void frmBadgePreview_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = CUtility.GetResourceString(this.Name);
                btnBadgePreviewPrint.Text = CUtility.GetResourceString(btnBadgePreviewPrint.Name);
                btnBadgePreviewCancel.Text = CUtility.GetResourceString("btnCancel");

                CBadge badge = new CBadge(m_BadgeLayout);
                if (!badge.InitTemplate())
                {
                    CExceptionHandler.DisplayErrorMessage(CUtility.GetResourceString("msgPreviewInvalidBadgeLabel"));
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    return;
                }
                badge.PrepareBadge(m_Appointment, m_SystemData);
                // The label is drawn as wide as the picture box, its height kept in the layout's
                // proportion (Length runs across the label, Width down).
                int width = picBadgePreview.Width;
                int height = width * badge.TemplateDocument.Width / badge.TemplateDocument.Length;
                byte[] imageData = (byte[])badge.TemplateDocument.GetImageData(bpac.ExportType.bexBmp, width, height);
                picBadgePreview.Image = new Bitmap(new MemoryStream(imageData));
                badge.UnInitTemplate();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }
    }
}
