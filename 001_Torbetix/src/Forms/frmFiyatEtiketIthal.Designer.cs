namespace Torbetix.Forms
{
    partial class frmFiyatEtiketIthal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private EtiketUserControl.rptEtiketFiyatIthal rptEtiketFiyatIthal1;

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
            this.rptEtiketFiyatIthal1 = new Torbetix.EtiketUserControl.rptEtiketFiyatIthal();
            this.SuspendLayout();
            // 
            // rptEtiketFiyatIthal1
            // 
            this.rptEtiketFiyatIthal1.Location = new System.Drawing.Point(10, 7);
            this.rptEtiketFiyatIthal1.Name = "rptEtiketFiyatIthal1";
            this.rptEtiketFiyatIthal1.Size = new System.Drawing.Size(670, 479);
            this.rptEtiketFiyatIthal1.TabIndex = 0;
            // 
            // frmFiyatEtiketIthal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 490);
            this.Controls.Add(this.rptEtiketFiyatIthal1);
            this.Name = "frmFiyatEtiketIthal";
            this.Text = "frmFiyatEtiketIthal";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
