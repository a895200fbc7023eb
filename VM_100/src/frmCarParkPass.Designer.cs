namespace VM_100
{
    partial class frmCarParkPass
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCarParkPass));
            this.tblCarParkPass = new System.Windows.Forms.TableLayoutPanel();
            this.lblCarParkCaption = new System.Windows.Forms.Label();
            this.tblCarParkCommands = new System.Windows.Forms.TableLayoutPanel();
            this.btnCarParkCancel = new System.Windows.Forms.Button();
            this.btnCarParkPrint = new System.Windows.Forms.Button();
            this.flpCarPass = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCarParkNumber = new System.Windows.Forms.Label();
            this.lblRequired = new System.Windows.Forms.Label();
            this.txtCarParkNumber = new AdvancedControls.BorderTextBox();
            this.tblCarParkPass.SuspendLayout();
            this.tblCarParkCommands.SuspendLayout();
            this.flpCarPass.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblCarParkPass
            // 
            this.tblCarParkPass.ColumnCount = 3;
            this.tblCarParkPass.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tblCarParkPass.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tblCarParkPass.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tblCarParkPass.Controls.Add(this.lblCarParkCaption, 1, 1);
            this.tblCarParkPass.Controls.Add(this.tblCarParkCommands, 1, 5);
            this.tblCarParkPass.Controls.Add(this.flpCarPass, 1, 3);
            this.tblCarParkPass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblCarParkPass.Location = new System.Drawing.Point(0, 0);
            this.tblCarParkPass.Name = "tblCarParkPass";
            this.tblCarParkPass.RowCount = 7;
            this.tblCarParkPass.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tblCarParkPass.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tblCarParkPass.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tblCarParkPass.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tblCarParkPass.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tblCarParkPass.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tblCarParkPass.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tblCarParkPass.Size = new System.Drawing.Size(318, 130);
            this.tblCarParkPass.TabIndex = 0;
            // 
            // lblCarParkCaption
            // 
            this.lblCarParkCaption.AutoSize = true;
            this.lblCarParkCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCarParkCaption.Location = new System.Drawing.Point(16, 15);
            this.lblCarParkCaption.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblCarParkCaption.Name = "lblCarParkCaption";
            this.lblCarParkCaption.Size = new System.Drawing.Size(285, 19);
            this.lblCarParkCaption.TabIndex = 0;
            this.lblCarParkCaption.Text = "label1";
            // 
            // tblCarParkCommands
            // 
            this.tblCarParkCommands.ColumnCount = 3;
            this.tblCarParkCommands.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.32867F));
            this.tblCarParkCommands.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.tblCarParkCommands.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.67133F));
            this.tblCarParkCommands.Controls.Add(this.btnCarParkCancel, 2, 0);
            this.tblCarParkCommands.Controls.Add(this.btnCarParkPrint, 0, 0);
            this.tblCarParkCommands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblCarParkCommands.Location = new System.Drawing.Point(15, 95);
            this.tblCarParkCommands.Margin = new System.Windows.Forms.Padding(0);
            this.tblCarParkCommands.Name = "tblCarParkCommands";
            this.tblCarParkCommands.RowCount = 1;
            this.tblCarParkCommands.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblCarParkCommands.Size = new System.Drawing.Size(286, 22);
            this.tblCarParkCommands.TabIndex = 2;
            // 
            // btnCarParkCancel
            // 
            this.btnCarParkCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCarParkCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCarParkCancel.Location = new System.Drawing.Point(205, 0);
            this.btnCarParkCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCarParkCancel.Name = "btnCarParkCancel";
            this.btnCarParkCancel.Size = new System.Drawing.Size(81, 22);
            this.btnCarParkCancel.TabIndex = 3;
            this.btnCarParkCancel.Text = "button2";
            this.btnCarParkCancel.UseVisualStyleBackColor = true;
            this.btnCarParkCancel.Click += new System.EventHandler(this.cmdCarParkCancel_Click);
            // 
            // btnCarParkPrint
            // 
            this.btnCarParkPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCarParkPrint.Location = new System.Drawing.Point(126, 0);
            this.btnCarParkPrint.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btnCarParkPrint.Name = "btnCarParkPrint";
            this.btnCarParkPrint.Size = new System.Drawing.Size(77, 22);
            this.btnCarParkPrint.TabIndex = 2;
            this.btnCarParkPrint.Text = "button1";
            this.btnCarParkPrint.UseVisualStyleBackColor = true;
            this.btnCarParkPrint.Click += new System.EventHandler(this.cmdCarParkPrint_Click);
            // 
            // flpCarPass
            // 
            this.flpCarPass.Controls.Add(this.lblCarParkNumber);
            this.flpCarPass.Controls.Add(this.lblRequired);
            this.flpCarPass.Controls.Add(this.txtCarParkNumber);
            this.flpCarPass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpCarPass.Location = new System.Drawing.Point(15, 43);
            this.flpCarPass.Margin = new System.Windows.Forms.Padding(0);
            this.flpCarPass.Name = "flpCarPass";
            this.flpCarPass.Size = new System.Drawing.Size(286, 45);
            this.flpCarPass.TabIndex = 1;
            // 
            // lblCarParkNumber
            // 
            this.lblCarParkNumber.AutoSize = true;
            this.lblCarParkNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCarParkNumber.Location = new System.Drawing.Point(1, 5);
            this.lblCarParkNumber.Margin = new System.Windows.Forms.Padding(1, 5, 0, 0);
            this.lblCarParkNumber.Name = "lblCarParkNumber";
            this.lblCarParkNumber.Size = new System.Drawing.Size(35, 13);
            this.lblCarParkNumber.TabIndex = 0;
            this.lblCarParkNumber.Text = "label2";
            // 
            // lblRequired
            // 
            this.lblRequired.AutoSize = true;
            this.lblRequired.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRequired.ForeColor = System.Drawing.Color.Red;
            this.lblRequired.Location = new System.Drawing.Point(36, 0);
            this.lblRequired.Margin = new System.Windows.Forms.Padding(0);
            this.lblRequired.Name = "lblRequired";
            this.lblRequired.Size = new System.Drawing.Size(13, 15);
            this.lblRequired.TabIndex = 0;
            this.lblRequired.Text = "*";
            this.lblRequired.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCarParkNumber
            // 
            this.txtCarParkNumber.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.txtCarParkNumber.BorderThickness = 4F;
            this.txtCarParkNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCarParkNumber.Location = new System.Drawing.Point(3, 21);
            this.txtCarParkNumber.MaxLength = 255;
            this.txtCarParkNumber.Name = "txtCarParkNumber";
            this.txtCarParkNumber.Size = new System.Drawing.Size(283, 21);
            this.txtCarParkNumber.TabIndex = 1;
            this.txtCarParkNumber.TextChanged += new System.EventHandler(this.txtCarParkNumber_TextChanged);
            // 
            // frmCarParkPass
            // 
            this.AcceptButton = this.btnCarParkPrint;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCarParkCancel;
            this.ClientSize = new System.Drawing.Size(318, 130);
            this.Controls.Add(this.tblCarParkPass);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCarParkPass";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmCarParkPass";
            this.Load += new System.EventHandler(this.frmCarParkPass_Load);
            this.tblCarParkPass.ResumeLayout(false);
            this.tblCarParkPass.PerformLayout();
            this.tblCarParkCommands.ResumeLayout(false);
            this.flpCarPass.ResumeLayout(false);
            this.flpCarPass.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblCarParkPass;
        private System.Windows.Forms.Label lblCarParkCaption;
        private System.Windows.Forms.TableLayoutPanel tblCarParkCommands;
        private System.Windows.Forms.Button btnCarParkPrint;
        private System.Windows.Forms.Button btnCarParkCancel;
        private System.Windows.Forms.FlowLayoutPanel flpCarPass;
        private System.Windows.Forms.Label lblCarParkNumber;
        private AdvancedControls.BorderTextBox txtCarParkNumber;
        private System.Windows.Forms.Label lblRequired;
    }
}
