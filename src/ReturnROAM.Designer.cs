namespace CheckInCheckOutROAM
{
    partial class ReturnROAM
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonReturnRoam = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dateMonthOfRelease = new System.Windows.Forms.DateTimePicker();
            this.comboLicense = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // buttonReturnRoam
            // 
            this.buttonReturnRoam.Location = new System.Drawing.Point(12, 73);
            this.buttonReturnRoam.Name = "buttonReturnRoam";
            this.buttonReturnRoam.Size = new System.Drawing.Size(596, 41);
            this.buttonReturnRoam.TabIndex = 1;
            this.buttonReturnRoam.Text = "Return ROAM";
            this.buttonReturnRoam.UseVisualStyleBackColor = true;
            this.buttonReturnRoam.Click += new System.EventHandler(this.buttonReturnRoam_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 17);
            this.label2.TabIndex = 6;
            this.label2.Text = "License: ";
            // 
            // dateMonthOfRelease
            // 
            this.dateMonthOfRelease.CustomFormat = "yyyy.MM";
            this.dateMonthOfRelease.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateMonthOfRelease.Location = new System.Drawing.Point(448, 21);
            this.dateMonthOfRelease.Name = "dateMonthOfRelease";
            this.dateMonthOfRelease.Size = new System.Drawing.Size(159, 22);
            this.dateMonthOfRelease.TabIndex = 7;
            this.dateMonthOfRelease.Value = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            // 
            // comboLicense
            // 
            this.comboLicense.FormattingEnabled = true;
            this.comboLicense.Items.AddRange(new object[] {
            "dorvetec-d",
            "dorvetec-e",
            "dorvetec-n"});
            this.comboLicense.Location = new System.Drawing.Point(80, 19);
            this.comboLicense.Name = "comboLicense";
            this.comboLicense.Size = new System.Drawing.Size(149, 24);
            this.comboLicense.TabIndex = 8;
            this.comboLicense.Text = "dorvetec-d";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(260, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 17);
            this.label3.TabIndex = 9;
            this.label3.Text = "Month Of Release: ";
            // 
            // ReturnROAM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 126);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboLicense);
            this.Controls.Add(this.dateMonthOfRelease);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonReturnRoam);
            this.Name = "ReturnROAM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Return ROAM";
            this.Load += new System.EventHandler(this.CheckInCheckOutROAM_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonReturnRoam;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateMonthOfRelease;
        private System.Windows.Forms.ComboBox comboLicense;
        private System.Windows.Forms.Label label3;
    }
}
