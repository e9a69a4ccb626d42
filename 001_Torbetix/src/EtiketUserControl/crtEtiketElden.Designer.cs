namespace Torbetix.EtiketUserControl
{
    partial class crtEtiketElden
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
            this.txtAdet = new DevExpress.XtraEditors.TextEdit();
            this.pnlMedulaEtiketIlac = new System.Windows.Forms.Panel();
            this.txt5Satir = new DevExpress.XtraEditors.MemoEdit();
            this.txt3Satir = new DevExpress.XtraEditors.MemoEdit();
            this.txt2Satir = new DevExpress.XtraEditors.MemoEdit();
            this.txt1SatirSag = new DevExpress.XtraEditors.MemoEdit();
            this.txt1SatirSol = new DevExpress.XtraEditors.MemoEdit();
            this.txtBody = new DevExpress.XtraEditors.MemoEdit();
            this.btnTebUyari = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnCheck = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdetArti = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdetEksi = new DevExpress.XtraEditors.SimpleButton();
            this.btnDizayn = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.chcSec = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdet.Properties)).BeginInit();
            this.pnlMedulaEtiketIlac.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt5Satir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3Satir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2Satir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SatirSag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SatirSol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chcSec.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtAdet
            // 
            this.txtAdet.EditValue = "1";
            this.txtAdet.Location = new System.Drawing.Point(4, 139);
            this.txtAdet.Name = "txtAdet";
            this.txtAdet.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtAdet.Properties.Appearance.Options.UseFont = true;
            this.txtAdet.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAdet.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAdet.Properties.AutoHeight = false;
            this.txtAdet.Properties.Mask.EditMask = "d";
            this.txtAdet.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAdet.Size = new System.Drawing.Size(23, 21);
            this.txtAdet.TabIndex = 62;
            // 
            // pnlMedulaEtiketIlac
            // 
            this.pnlMedulaEtiketIlac.BackColor = System.Drawing.Color.Yellow;
            this.pnlMedulaEtiketIlac.Controls.Add(this.txt5Satir);
            this.pnlMedulaEtiketIlac.Controls.Add(this.txt3Satir);
            this.pnlMedulaEtiketIlac.Controls.Add(this.txt2Satir);
            this.pnlMedulaEtiketIlac.Controls.Add(this.txt1SatirSag);
            this.pnlMedulaEtiketIlac.Controls.Add(this.txt1SatirSol);
            this.pnlMedulaEtiketIlac.Controls.Add(this.txtBody);
            this.pnlMedulaEtiketIlac.Location = new System.Drawing.Point(34, 0);
            this.pnlMedulaEtiketIlac.Name = "pnlMedulaEtiketIlac";
            this.pnlMedulaEtiketIlac.Size = new System.Drawing.Size(318, 205);
            this.pnlMedulaEtiketIlac.TabIndex = 194;
            this.pnlMedulaEtiketIlac.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMedulaEtiket_Paint);
            // 
            // txt5Satir
            // 
            this.txt5Satir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt5Satir.Location = new System.Drawing.Point(2, 181);
            this.txt5Satir.Name = "txt5Satir";
            this.txt5Satir.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt5Satir.Size = new System.Drawing.Size(314, 22);
            this.txt5Satir.TabIndex = 205;
            this.txt5Satir.Tag = "1.Satır";
            // 
            // txt3Satir
            // 
            this.txt3Satir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt3Satir.Location = new System.Drawing.Point(2, 48);
            this.txt3Satir.Name = "txt3Satir";
            this.txt3Satir.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt3Satir.Size = new System.Drawing.Size(314, 22);
            this.txt3Satir.TabIndex = 204;
            this.txt3Satir.Tag = "1.Satır";
            // 
            // txt2Satir
            // 
            this.txt2Satir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt2Satir.Location = new System.Drawing.Point(3, 25);
            this.txt2Satir.Name = "txt2Satir";
            this.txt2Satir.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt2Satir.Size = new System.Drawing.Size(313, 22);
            this.txt2Satir.TabIndex = 200;
            this.txt2Satir.Tag = "1.Satır";
            // 
            // txt1SatirSag
            // 
            this.txt1SatirSag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt1SatirSag.Location = new System.Drawing.Point(221, 2);
            this.txt1SatirSag.Name = "txt1SatirSag";
            this.txt1SatirSag.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt1SatirSag.Size = new System.Drawing.Size(95, 22);
            this.txt1SatirSag.TabIndex = 198;
            this.txt1SatirSag.Tag = "1.Satır";
            // 
            // txt1SatirSol
            // 
            this.txt1SatirSol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt1SatirSol.Location = new System.Drawing.Point(3, 2);
            this.txt1SatirSol.Name = "txt1SatirSol";
            this.txt1SatirSol.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt1SatirSol.Size = new System.Drawing.Size(217, 22);
            this.txt1SatirSol.TabIndex = 4;
            this.txt1SatirSol.Tag = "1.Satır";
            // 
            // txtBody
            // 
            this.txtBody.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBody.EditValue = "";
            this.txtBody.Location = new System.Drawing.Point(2, 71);
            this.txtBody.Name = "txtBody";
            this.txtBody.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtBody.Properties.Appearance.Options.UseFont = true;
            this.txtBody.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBody.Size = new System.Drawing.Size(314, 109);
            this.txtBody.TabIndex = 1;
            this.txtBody.Tag = "2.Satır";
            // 
            // btnTebUyari
            // 
            this.btnTebUyari.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnTebUyari.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnTebUyari.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.btnTebUyari.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnTebUyari.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.btnTebUyari.Appearance.Options.UseBackColor = true;
            this.btnTebUyari.Appearance.Options.UseBorderColor = true;
            this.btnTebUyari.Appearance.Options.UseFont = true;
            this.btnTebUyari.Appearance.Options.UseForeColor = true;
            this.btnTebUyari.Appearance.Options.UseTextOptions = true;
            this.btnTebUyari.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnTebUyari.Image = global::Torbetix.Properties.Resources.icons8_e_24__1_;
            this.btnTebUyari.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnTebUyari.Location = new System.Drawing.Point(4, 95);
            this.btnTebUyari.LookAndFeel.SkinName = "Office 2013";
            this.btnTebUyari.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnTebUyari.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnTebUyari.Name = "btnTebUyari";
            this.btnTebUyari.Size = new System.Drawing.Size(21, 21);
            this.btnTebUyari.TabIndex = 73;
            this.btnTebUyari.Text = "-";
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseBorderColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.Appearance.Options.UseTextOptions = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnCancel.Enabled = false;
            this.btnCancel.Image = global::Torbetix.Properties.Resources.icons8_delete_24__5_;
            this.btnCancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(4, 45);
            this.btnCancel.LookAndFeel.SkinName = "Office 2013";
            this.btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(23, 23);
            this.btnCancel.TabIndex = 72;
            this.btnCancel.Text = "-";
            // 
            // btnCheck
            // 
            this.btnCheck.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCheck.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnCheck.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.btnCheck.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnCheck.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.btnCheck.Appearance.Options.UseBackColor = true;
            this.btnCheck.Appearance.Options.UseBorderColor = true;
            this.btnCheck.Appearance.Options.UseFont = true;
            this.btnCheck.Appearance.Options.UseForeColor = true;
            this.btnCheck.Appearance.Options.UseTextOptions = true;
            this.btnCheck.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnCheck.Image = global::Torbetix.Properties.Resources.icons8_ok_24;
            this.btnCheck.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCheck.Location = new System.Drawing.Point(4, 25);
            this.btnCheck.LookAndFeel.SkinName = "Office 2013";
            this.btnCheck.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnCheck.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(23, 22);
            this.btnCheck.TabIndex = 71;
            this.btnCheck.Text = "-";
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(130)))), ((int)(((byte)(228)))));
            this.btnPrint.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(130)))), ((int)(((byte)(228)))));
            this.btnPrint.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnPrint.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Appearance.Options.UseBackColor = true;
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Appearance.Options.UseForeColor = true;
            this.btnPrint.Appearance.Options.UseTextOptions = true;
            this.btnPrint.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnPrint.Image = global::Torbetix.Properties.Resources.icons8_printer_16;
            this.btnPrint.Location = new System.Drawing.Point(4, 183);
            this.btnPrint.LookAndFeel.SkinName = "Office 2013";
            this.btnPrint.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnPrint.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(24, 24);
            this.btnPrint.TabIndex = 68;
            // 
            // btnAdetArti
            // 
            this.btnAdetArti.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(130)))), ((int)(((byte)(228)))));
            this.btnAdetArti.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(130)))), ((int)(((byte)(228)))));
            this.btnAdetArti.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnAdetArti.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnAdetArti.Appearance.Options.UseBackColor = true;
            this.btnAdetArti.Appearance.Options.UseFont = true;
            this.btnAdetArti.Appearance.Options.UseForeColor = true;
            this.btnAdetArti.Appearance.Options.UseTextOptions = true;
            this.btnAdetArti.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnAdetArti.Image = global::Torbetix.Properties.Resources.glypplus16;
            this.btnAdetArti.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAdetArti.Location = new System.Drawing.Point(4, 119);
            this.btnAdetArti.LookAndFeel.SkinName = "Office 2013";
            this.btnAdetArti.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnAdetArti.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAdetArti.Name = "btnAdetArti";
            this.btnAdetArti.Size = new System.Drawing.Size(23, 20);
            this.btnAdetArti.TabIndex = 67;
            this.btnAdetArti.Text = "-";
            // 
            // btnAdetEksi
            // 
            this.btnAdetEksi.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(130)))), ((int)(((byte)(228)))));
            this.btnAdetEksi.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(130)))), ((int)(((byte)(228)))));
            this.btnAdetEksi.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnAdetEksi.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnAdetEksi.Appearance.Options.UseBackColor = true;
            this.btnAdetEksi.Appearance.Options.UseFont = true;
            this.btnAdetEksi.Appearance.Options.UseForeColor = true;
            this.btnAdetEksi.Appearance.Options.UseTextOptions = true;
            this.btnAdetEksi.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnAdetEksi.Image = global::Torbetix.Properties.Resources.icons8_minus_16__1_;
            this.btnAdetEksi.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAdetEksi.Location = new System.Drawing.Point(4, 162);
            this.btnAdetEksi.LookAndFeel.SkinName = "Office 2013";
            this.btnAdetEksi.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnAdetEksi.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAdetEksi.Name = "btnAdetEksi";
            this.btnAdetEksi.Size = new System.Drawing.Size(23, 20);
            this.btnAdetEksi.TabIndex = 66;
            // 
            // btnDizayn
            // 
            this.btnDizayn.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnDizayn.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnDizayn.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.btnDizayn.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnDizayn.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.btnDizayn.Appearance.Options.UseBackColor = true;
            this.btnDizayn.Appearance.Options.UseBorderColor = true;
            this.btnDizayn.Appearance.Options.UseFont = true;
            this.btnDizayn.Appearance.Options.UseForeColor = true;
            this.btnDizayn.Appearance.Options.UseTextOptions = true;
            this.btnDizayn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnDizayn.Image = global::Torbetix.Properties.Resources.design2;
            this.btnDizayn.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDizayn.Location = new System.Drawing.Point(4, 68);
            this.btnDizayn.LookAndFeel.SkinName = "Office 2013";
            this.btnDizayn.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnDizayn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnDizayn.Name = "btnDizayn";
            this.btnDizayn.Size = new System.Drawing.Size(23, 24);
            this.btnDizayn.TabIndex = 195;
            this.btnDizayn.Text = "-";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 9);
            this.label1.TabIndex = 197;
            this.label1.Text = "Seç";
            // 
            // chcSec
            // 
            this.chcSec.Location = new System.Drawing.Point(9, 1);
            this.chcSec.Name = "chcSec";
            this.chcSec.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chcSec.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.chcSec.Properties.Appearance.Options.UseBackColor = true;
            this.chcSec.Properties.Appearance.Options.UseFont = true;
            this.chcSec.Properties.Appearance.Options.UseTextOptions = true;
            this.chcSec.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.chcSec.Properties.AutoHeight = false;
            this.chcSec.Properties.Caption = "";
            this.chcSec.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.chcSec.Properties.GlyphVAlignment = DevExpress.Utils.VertAlignment.Default;
            this.chcSec.Size = new System.Drawing.Size(14, 15);
            this.chcSec.TabIndex = 198;
            this.chcSec.Tag = "TanimlamaIslemleri";
            // 
            // crtEtiketElden
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chcSec);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnDizayn);
            this.Controls.Add(this.pnlMedulaEtiketIlac);
            this.Controls.Add(this.btnTebUyari);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnAdetArti);
            this.Controls.Add(this.btnAdetEksi);
            this.Controls.Add(this.txtAdet);
            this.Name = "crtEtiketElden";
            this.Size = new System.Drawing.Size(355, 207);
            ((System.ComponentModel.ISupportInitialize)(this.txtAdet.Properties)).EndInit();
            this.pnlMedulaEtiketIlac.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt5Satir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3Satir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2Satir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SatirSag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SatirSol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chcSec.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.TextEdit txtAdet;
        private DevExpress.XtraEditors.SimpleButton btnAdetEksi;
        private DevExpress.XtraEditors.SimpleButton btnAdetArti;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnCheck;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnTebUyari;
        private System.Windows.Forms.Panel pnlMedulaEtiketIlac;
        private DevExpress.XtraEditors.MemoEdit txt5Satir;
        private DevExpress.XtraEditors.MemoEdit txt3Satir;
        private DevExpress.XtraEditors.MemoEdit txt2Satir;
        private DevExpress.XtraEditors.MemoEdit txt1SatirSag;
        private DevExpress.XtraEditors.MemoEdit txt1SatirSol;
        private DevExpress.XtraEditors.MemoEdit txtBody;
        private DevExpress.XtraEditors.SimpleButton btnDizayn;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.CheckEdit chcSec;
    }
}
