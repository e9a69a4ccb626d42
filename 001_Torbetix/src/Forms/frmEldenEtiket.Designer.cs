namespace Torbetix.Forms
{
    partial class frmEldenEtiket
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private EtiketUserControl.rptEtiketElden rptEtiketElden1;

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
            this.rptEtiketElden1 = new Torbetix.EtiketUserControl.rptEtiketElden();
            this.SuspendLayout();
            // 
            // rptEtiketElden1
            // 
            this.rptEtiketElden1.Location = new System.Drawing.Point(3, 5);
            this.rptEtiketElden1.Name = "rptEtiketElden1";
            this.rptEtiketElden1.Size = new System.Drawing.Size(662, 476);
            this.rptEtiketElden1.TabIndex = 0;
            // 
            // frmEldenEtiket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(677, 489);
            this.Controls.Add(this.rptEtiketElden1);
            this.Name = "frmEldenEtiket";
            this.Text = "frmEldenEtiket";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
