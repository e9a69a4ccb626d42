namespace Torbetix.EtiketUserControl
{
    partial class crtEtiketHazirlanan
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

        private void InitializeComponent()
        {
            this.onayIsaret = new DevExpress.XtraEditors.CheckEdit();
            this.memoUrunAdi = new DevExpress.XtraEditors.MemoEdit();
            this.memoRecete = new DevExpress.XtraEditors.MemoEdit();
            this.SuspendLayout();
            // 
            // onayIsaret
            // 
            this.onayIsaret.Checked = true;
            this.onayIsaret.Location = new System.Drawing.Point(3, 3);
            this.onayIsaret.Name = "onayIsaret";
            this.onayIsaret.Size = new System.Drawing.Size(120, 20);
            this.onayIsaret.TabIndex = 0;
            this.onayIsaret.Text = "Yazdır";
            // 
            // memoUrunAdi
            // 
            this.memoUrunAdi.Location = new System.Drawing.Point(3, 26);
            this.memoUrunAdi.Name = "memoUrunAdi";
            this.memoUrunAdi.Size = new System.Drawing.Size(349, 40);
            this.memoUrunAdi.TabIndex = 1;
            // 
            // memoRecete
            // 
            this.memoRecete.Location = new System.Drawing.Point(3, 69);
            this.memoRecete.Name = "memoRecete";
            this.memoRecete.ReadOnly = true;
            this.memoRecete.Size = new System.Drawing.Size(349, 56);
            this.memoRecete.TabIndex = 2;
            // 
            // crtEtiketHazirlanan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.onayIsaret);
            this.Controls.Add(this.memoUrunAdi);
            this.Controls.Add(this.memoRecete);
            this.Name = "crtEtiketHazirlanan";
            this.Size = new System.Drawing.Size(355, 130);
            this.ResumeLayout(false);

        }

        #endregion
        public DevExpress.XtraEditors.CheckEdit onayIsaret;
        public DevExpress.XtraEditors.MemoEdit memoUrunAdi;
        private DevExpress.XtraEditors.MemoEdit memoRecete;
    }
}
