namespace GalreVan
{
    partial class About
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
            this.labelAboutName = new System.Windows.Forms.Label();
            this.btnAboutOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelAboutName
            // 
            this.labelAboutName.AutoSize = true;
            this.labelAboutName.Location = new System.Drawing.Point(12, 15);
            this.labelAboutName.Name = "labelAboutName";
            this.labelAboutName.Size = new System.Drawing.Size(250, 13);
            this.labelAboutName.TabIndex = 0;
            this.labelAboutName.Text = "GalreVan - configuration of the SDI-over-IP card";
            // 
            // btnAboutOk
            // 
            this.btnAboutOk.Location = new System.Drawing.Point(197, 45);
            this.btnAboutOk.Name = "btnAboutOk";
            this.btnAboutOk.Size = new System.Drawing.Size(75, 23);
            this.btnAboutOk.TabIndex = 1;
            this.btnAboutOk.Text = "OK";
            this.btnAboutOk.UseVisualStyleBackColor = true;
            this.btnAboutOk.Click += new System.EventHandler(this.btnAboutOk_Click);
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 80);
            this.Controls.Add(this.btnAboutOk);
            this.Controls.Add(this.labelAboutName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About GalreVan";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelAboutName;
        private System.Windows.Forms.Button btnAboutOk;
    }
}
