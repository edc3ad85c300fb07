namespace ErrorDescription
{
    partial class frmDescription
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDescription));
            this.lblErrorCode = new System.Windows.Forms.Label();
            this.txtErrorCode = new System.Windows.Forms.TextBox();
            this.txtErrorDescription = new System.Windows.Forms.TextBox();
            this.btnConvert = new System.Windows.Forms.Button();
            this.grpErrorCode = new System.Windows.Forms.GroupBox();
            this.grpErrorDescription = new System.Windows.Forms.GroupBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpErrorCode.SuspendLayout();
            this.grpErrorDescription.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblErrorCode
            // 
            this.lblErrorCode.AutoSize = true;
            this.lblErrorCode.Location = new System.Drawing.Point(6, 19);
            this.lblErrorCode.Name = "lblErrorCode";
            this.lblErrorCode.Size = new System.Drawing.Size(63, 13);
            this.lblErrorCode.TabIndex = 1;
            this.lblErrorCode.Text = "Error Code :";
            // 
            // txtErrorCode
            // 
            this.txtErrorCode.Location = new System.Drawing.Point(99, 16);
            this.txtErrorCode.Name = "txtErrorCode";
            this.txtErrorCode.Size = new System.Drawing.Size(291, 20);
            this.txtErrorCode.TabIndex = 2;
            this.txtErrorCode.Text = "0";
            this.txtErrorCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtErrorDescription
            // 
            this.txtErrorDescription.BackColor = System.Drawing.Color.White;
            this.txtErrorDescription.Location = new System.Drawing.Point(9, 19);
            this.txtErrorDescription.Multiline = true;
            this.txtErrorDescription.Name = "txtErrorDescription";
            this.txtErrorDescription.ReadOnly = true;
            this.txtErrorDescription.Size = new System.Drawing.Size(381, 92);
            this.txtErrorDescription.TabIndex = 4;
            this.txtErrorDescription.TabStop = false;
            // 
            // btnConvert
            // 
            this.btnConvert.Location = new System.Drawing.Point(298, 183);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(111, 25);
            this.btnConvert.TabIndex = 5;
            this.btnConvert.Text = "Translate";
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // grpErrorCode
            // 
            this.grpErrorCode.Controls.Add(this.lblErrorCode);
            this.grpErrorCode.Controls.Add(this.txtErrorCode);
            this.grpErrorCode.Location = new System.Drawing.Point(12, 9);
            this.grpErrorCode.Name = "grpErrorCode";
            this.grpErrorCode.Size = new System.Drawing.Size(397, 45);
            this.grpErrorCode.TabIndex = 0;
            this.grpErrorCode.TabStop = false;
            this.grpErrorCode.Text = "Write an Error Code";
            // 
            // grpErrorDescription
            // 
            this.grpErrorDescription.Controls.Add(this.txtErrorDescription);
            this.grpErrorDescription.Location = new System.Drawing.Point(12, 60);
            this.grpErrorDescription.Name = "grpErrorDescription";
            this.grpErrorDescription.Size = new System.Drawing.Size(397, 117);
            this.grpErrorDescription.TabIndex = 3;
            this.grpErrorDescription.TabStop = false;
            this.grpErrorDescription.Text = "Error Description :";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(181, 183);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(111, 25);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmDescription
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(421, 217);
            this.Controls.Add(this.grpErrorDescription);
            this.Controls.Add(this.grpErrorCode);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnConvert);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(429, 251);
            this.MinimumSize = new System.Drawing.Size(429, 251);
            this.Name = "frmDescription";
            this.Text = "SSIS Error Code Description";
            this.grpErrorCode.ResumeLayout(false);
            this.grpErrorCode.PerformLayout();
            this.grpErrorDescription.ResumeLayout(false);
            this.grpErrorDescription.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblErrorCode;
        private System.Windows.Forms.TextBox txtErrorDescription;
        private System.Windows.Forms.Button btnConvert;
        private System.Windows.Forms.GroupBox grpErrorCode;
        private System.Windows.Forms.GroupBox grpErrorDescription;
        private System.Windows.Forms.Button btnClose;
        public System.Windows.Forms.TextBox txtErrorCode;
    }
}
