namespace RefEditNet
{
    partial class RefEditNet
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
            this.ctxRefEditNet = new System.Windows.Forms.TextBox();
            this.btnRefEditNet = new System.Windows.Forms.Button();
            this.buffRefEditNet = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // ctxRefEditNet
            // 
            this.ctxRefEditNet.Location = new System.Drawing.Point(0, 0);
            this.ctxRefEditNet.Name = "ctxRefEditNet";
            this.ctxRefEditNet.Size = new System.Drawing.Size(250, 20);
            this.ctxRefEditNet.TabIndex = 0;
            this.ctxRefEditNet.Leave += new System.EventHandler(this.ctxRefEditNet_Leave);
            this.ctxRefEditNet.Enter += new System.EventHandler(this.ctxRefEditNet_Enter);
            // 
            // btnRefEditNet
            // 
            this.btnRefEditNet.Image = global::ReportInverter.Properties.Resources.refedit;
            this.btnRefEditNet.Location = new System.Drawing.Point(230, 0);
            this.btnRefEditNet.Name = "btnRefEditNet";
            this.btnRefEditNet.Size = new System.Drawing.Size(20, 20);
            this.btnRefEditNet.TabIndex = 1;
            this.btnRefEditNet.UseVisualStyleBackColor = true;
            this.btnRefEditNet.Click += new System.EventHandler(this.btnRefEditNet_Click);
            // 
            // buffRefEditNet
            // 
            this.buffRefEditNet.Location = new System.Drawing.Point(14, 0);
            this.buffRefEditNet.Name = "buffRefEditNet";
            this.buffRefEditNet.Size = new System.Drawing.Size(16, 20);
            this.buffRefEditNet.TabIndex = 2;
            this.buffRefEditNet.Visible = false;
            this.buffRefEditNet.TextChanged += new System.EventHandler(this.buffRefEditNet_TextChanged);
            // 
            // RefEditNet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buffRefEditNet);
            this.Controls.Add(this.btnRefEditNet);
            this.Controls.Add(this.ctxRefEditNet);
            this.Name = "RefEditNet";
            this.Size = new System.Drawing.Size(250, 21);
            this.Load += new System.EventHandler(this.RefEditNet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox ctxRefEditNet;
        private System.Windows.Forms.Button btnRefEditNet;
        private System.Windows.Forms.TextBox buffRefEditNet;
    }
}
