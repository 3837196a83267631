namespace btColumnsSel
{
    partial class btColumnsSel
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
            this.btColsSel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btColsSel
            // 
            this.btColsSel.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.btColsSel.Image = global::ReportInverter.Properties.Resources.btColSel;
            this.btColsSel.Location = new System.Drawing.Point(-1, -2);
            this.btColsSel.Name = "btColsSel";
            this.btColsSel.Size = new System.Drawing.Size(20, 20);
            this.btColsSel.TabIndex = 0;
            this.btColsSel.UseVisualStyleBackColor = true;
            this.btColsSel.Click += new System.EventHandler(this.btSelect_Click);
            // 
            // btColumnsSel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Controls.Add(this.btColsSel);
            this.Name = "btColumnsSel";
            this.Size = new System.Drawing.Size(20, 20);
            this.Load += new System.EventHandler(this.btColumnsSel_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btColsSel;
    }
}
