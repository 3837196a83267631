namespace btDataRSel
{
    partial class btDataSel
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btSelect = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btSelect
            // 
            this.btSelect.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.btSelect.Image = global::ReportInverter.Properties.Resources.btDataAreaSel;
            this.btSelect.Location = new System.Drawing.Point(-1, -2);
            this.btSelect.Name = "btSelect";
            this.btSelect.Size = new System.Drawing.Size(20, 20);
            this.btSelect.TabIndex = 0;
            this.btSelect.UseVisualStyleBackColor = true;
            this.btSelect.Click += new System.EventHandler(this.btSelect_Click);
            // 
            // btDataSel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Controls.Add(this.btSelect);
            this.Name = "btDataSel";
            this.Size = new System.Drawing.Size(20, 20);
            this.Load += new System.EventHandler(this.btDataSel_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btSelect;
    }
}
