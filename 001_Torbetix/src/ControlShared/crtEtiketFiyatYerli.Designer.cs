namespace Torbetix.ControlShared
{
    partial class crtEtiketFiyatYerli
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(crtEtiketFiyatYerli));
            this.btnDizayn = new DevExpress.XtraEditors.SimpleButton();
            this.pnlFiyatEtiket = new System.Windows.Forms.Panel();
            this.pictureYerliUretim = new DevExpress.XtraEditors.PictureEdit();
            this.txt4Satir = new DevExpress.XtraEditors.MemoEdit();
            this.txt3Satir = new DevExpress.XtraEditors.MemoEdit();
            this.txt1Satir = new DevExpress.XtraEditors.MemoEdit();
            this.txt2Satir = new DevExpress.XtraEditors.MemoEdit();
            this.btnTebUyari = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnCheck = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdetArti = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdetEksi = new DevExpress.XtraEditors.SimpleButton();
            this.txtAdet = new DevExpress.XtraEditors.TextEdit();
            this.pnlFiyatEtiket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureYerliUretim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt4Satir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3Satir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1Satir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2Satir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdet.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.btnDizayn.Location = new System.Drawing.Point(4, 52);
            this.btnDizayn.LookAndFeel.SkinName = "Office 2013";
            this.btnDizayn.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnDizayn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnDizayn.Name = "btnDizayn";
            this.btnDizayn.Size = new System.Drawing.Size(23, 24);
            this.btnDizayn.TabIndex = 204;
            this.btnDizayn.Text = "-";
            // 
            // pnlFiyatEtiket
            // 
            this.pnlFiyatEtiket.BackColor = System.Drawing.Color.Yellow;
            this.pnlFiyatEtiket.Controls.Add(this.pictureYerliUretim);
            this.pnlFiyatEtiket.Controls.Add(this.txt4Satir);
            this.pnlFiyatEtiket.Controls.Add(this.txt3Satir);
            this.pnlFiyatEtiket.Controls.Add(this.txt1Satir);
            this.pnlFiyatEtiket.Controls.Add(this.txt2Satir);
            this.pnlFiyatEtiket.Location = new System.Drawing.Point(34, 3);
            this.pnlFiyatEtiket.Name = "pnlFiyatEtiket";
            this.pnlFiyatEtiket.Size = new System.Drawing.Size(318, 205);
            this.pnlFiyatEtiket.TabIndex = 203;
            // 
            // pictureYerliUretim
            // 
            this.pictureYerliUretim.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureYerliUretim.EditValue = resources.GetObject("pictureYerliUretim.EditValue");
            this.pictureYerliUretim.Location = new System.Drawing.Point(205, 152);
            this.pictureYerliUretim.Name = "pictureYerliUretim";
            this.pictureYerliUretim.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureYerliUretim.Size = new System.Drawing.Size(111, 51);
            this.pictureYerliUretim.TabIndex = 206;
            // 
            // txt4Satir
            // 
            this.txt4Satir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt4Satir.Location = new System.Drawing.Point(2, 152);
            this.txt4Satir.Name = "txt4Satir";
            this.txt4Satir.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt4Satir.Size = new System.Drawing.Size(203, 51);
            this.txt4Satir.TabIndex = 205;
            this.txt4Satir.Tag = "1.Satır";
            // 
            // txt3Satir
            // 
            this.txt3Satir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt3Satir.Location = new System.Drawing.Point(1, 129);
            this.txt3Satir.Name = "txt3Satir";
            this.txt3Satir.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt3Satir.Size = new System.Drawing.Size(314, 22);
            this.txt3Satir.TabIndex = 204;
            this.txt3Satir.Tag = "1.Satır";
            // 
            // txt1Satir
            // 
            this.txt1Satir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt1Satir.Location = new System.Drawing.Point(2, 3);
            this.txt1Satir.Name = "txt1Satir";
            this.txt1Satir.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt1Satir.Size = new System.Drawing.Size(313, 75);
            this.txt1Satir.TabIndex = 200;
            this.txt1Satir.Tag = "1.Satır";
            // 
            // txt2Satir
            // 
            this.txt2Satir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt2Satir.EditValue = "";
            this.txt2Satir.Location = new System.Drawing.Point(2, 80);
            this.txt2Satir.Name = "txt2Satir";
            this.txt2Satir.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txt2Satir.Properties.Appearance.Options.UseFont = true;
            this.txt2Satir.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt2Satir.Size = new System.Drawing.Size(314, 48);
            this.txt2Satir.TabIndex = 1;
            this.txt2Satir.Tag = "2.Satır";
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
            this.btnTebUyari.Location = new System.Drawing.Point(4, 79);
            this.btnTebUyari.LookAndFeel.SkinName = "Office 2013";
            this.btnTebUyari.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnTebUyari.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnTebUyari.Name = "btnTebUyari";
            this.btnTebUyari.Size = new System.Drawing.Size(23, 23);
            this.btnTebUyari.TabIndex = 202;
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
            this.btnCancel.Location = new System.Drawing.Point(4, 29);
            this.btnCancel.LookAndFeel.SkinName = "Office 2013";
            this.btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(23, 23);
            this.btnCancel.TabIndex = 201;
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
            this.btnCheck.Location = new System.Drawing.Point(4, 8);
            this.btnCheck.LookAndFeel.SkinName = "Office 2013";
            this.btnCheck.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnCheck.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(23, 22);
            this.btnCheck.TabIndex = 200;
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
            this.btnPrint.Location = new System.Drawing.Point(4, 171);
            this.btnPrint.LookAndFeel.SkinName = "Office 2013";
            this.btnPrint.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnPrint.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(24, 24);
            this.btnPrint.TabIndex = 199;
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
            this.btnAdetArti.Location = new System.Drawing.Point(4, 106);
            this.btnAdetArti.LookAndFeel.SkinName = "Office 2013";
            this.btnAdetArti.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnAdetArti.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAdetArti.Name = "btnAdetArti";
            this.btnAdetArti.Size = new System.Drawing.Size(23, 22);
            this.btnAdetArti.TabIndex = 198;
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
            this.btnAdetEksi.Location = new System.Drawing.Point(4, 148);
            this.btnAdetEksi.LookAndFeel.SkinName = "Office 2013";
            this.btnAdetEksi.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnAdetEksi.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAdetEksi.Name = "btnAdetEksi";
            this.btnAdetEksi.Size = new System.Drawing.Size(23, 22);
            this.btnAdetEksi.TabIndex = 197;
            // 
            // txtAdet
            // 
            this.txtAdet.EditValue = "1";
            this.txtAdet.Location = new System.Drawing.Point(4, 128);
            this.txtAdet.Name = "txtAdet";
            this.txtAdet.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtAdet.Properties.Appearance.Options.UseFont = true;
            this.txtAdet.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAdet.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAdet.Properties.AutoHeight = false;
            this.txtAdet.Properties.Mask.EditMask = "d";
            this.txtAdet.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAdet.Size = new System.Drawing.Size(23, 23);
            this.txtAdet.TabIndex = 196;
            // 
            // crtEtiketFiyatYerli
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnDizayn);
            this.Controls.Add(this.pnlFiyatEtiket);
            this.Controls.Add(this.btnTebUyari);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnAdetArti);
            this.Controls.Add(this.btnAdetEksi);
            this.Controls.Add(this.txtAdet);
            this.Name = "crtEtiketFiyatYerli";
            this.Size = new System.Drawing.Size(356, 213);
            this.pnlFiyatEtiket.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureYerliUretim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt4Satir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3Satir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1Satir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2Satir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdet.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnDizayn;
        private System.Windows.Forms.Panel pnlFiyatEtiket;
        private DevExpress.XtraEditors.MemoEdit txt4Satir;
        private DevExpress.XtraEditors.MemoEdit txt3Satir;
        private DevExpress.XtraEditors.MemoEdit txt1Satir;
        private DevExpress.XtraEditors.MemoEdit txt2Satir;
        private DevExpress.XtraEditors.SimpleButton btnTebUyari;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnCheck;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnAdetArti;
        private DevExpress.XtraEditors.SimpleButton btnAdetEksi;
        private DevExpress.XtraEditors.TextEdit txtAdet;
        private DevExpress.XtraEditors.PictureEdit pictureYerliUretim;
    }
}
