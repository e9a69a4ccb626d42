namespace Torbetix
{
    partial class frmTorbetixMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabAna = new DevExpress.XtraTab.XtraTabControl();
            this.xtraRecete = new DevExpress.XtraTab.XtraTabPage();
            this.xtraRaf = new DevExpress.XtraTab.XtraTabPage();
            this.xtraAyar = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.urunAutoComplete = new Torbetix.ComponentClass.AutoComplete.TebAutoComplete();
            this.swchBulut = new DevExpress.XtraEditors.ToggleSwitch();
            this.pnlWriterOnly = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtDozajtxtBarkod = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.nmrcAdetMiktari = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.nmrcDoz = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.nmrcDozaj = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.nmrcPeriyot = new DevExpress.XtraEditors.SpinEdit();
            this.btnEtiketHazirla = new DevExpress.XtraEditors.SimpleButton();
            this.flowRecete = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlEtiketScreen = new DevExpress.XtraEditors.PanelControl();
            this.btnTabReceteEtiketTasarim = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrintScreen = new DevExpress.XtraEditors.PanelControl();
            this.btnRcYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.pnlCloudRows = new DevExpress.XtraEditors.PanelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtCloudBarcode = new DevExpress.XtraEditors.TextEdit();
            this.btnTabReceteEtiketEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnTabReceteTumunuYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.urunAutoComplete2 = new Torbetix.ComponentClass.AutoComplete2.TebAutoComplete2();
            this.chkRafYerli = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtUrunRafMenseiUlke = new DevExpress.XtraEditors.TextEdit();
            this.flowRfEtiket = new System.Windows.Forms.FlowLayoutPanel();
            this.btnTabRafYeniEtiketEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnRafEtiketYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.picWelvotro = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtEczaneGlnNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtEczaciTcKimlik = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtEczaneAdi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtEczaciAdi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtEczaciTelefon = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.cmbCity = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.cmbBaglanti = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtUzakBilgisayarAdi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.lkpYaziciList = new DevExpress.XtraEditors.LookUpEdit();
            this.btnWelvotroKullaniyorum = new DevExpress.XtraEditors.CheckButton();
            this.btnWelvotroKullanmiyorum = new DevExpress.XtraEditors.CheckButton();
            this.swchHizliMod = new DevExpress.XtraEditors.ToggleSwitch();
            this.swchEczaneAdi = new DevExpress.XtraEditors.ToggleSwitch();
            this.lblYazdirmaHizi = new DevExpress.XtraEditors.LabelControl();
            this.tBarDelay = new DevExpress.XtraEditors.TrackBarControl();
            this.btnKayitYap = new DevExpress.XtraEditors.SimpleButton();
            this.BtnGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this.btnTabAyarTestEtiketi = new DevExpress.XtraEditors.SimpleButton();
            this.pnlAyarAdmin = new DevExpress.XtraEditors.PanelControl();
            this.swchLogMode = new DevExpress.XtraEditors.ToggleSwitch();
            this.swchPrintMode = new DevExpress.XtraEditors.ToggleSwitch();
            this.swchFiyatSorgu = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.tBarTimer = new DevExpress.XtraEditors.TrackBarControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.lblPrePrintDelay = new DevExpress.XtraEditors.LabelControl();
            this.btnAyarlariKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.tabAna.SuspendLayout();
            this.xtraRecete.SuspendLayout();
            this.xtraRaf.SuspendLayout();
            this.xtraAyar.SuspendLayout();
            this.pnlWriterOnly.SuspendLayout();
            this.flowRecete.SuspendLayout();
            this.pnlEtiketScreen.SuspendLayout();
            this.pnlPrintScreen.SuspendLayout();
            this.pnlCloudRows.SuspendLayout();
            this.flowRfEtiket.SuspendLayout();
            this.pnlAyarAdmin.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabAna
            // 
            this.tabAna.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraRecete,
            this.xtraRaf,
            this.xtraAyar});
            this.tabAna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAna.Name = "tabAna";
            this.tabAna.SelectedTabPage = this.xtraRecete;
            this.tabAna.Size = new System.Drawing.Size(960, 640);
            // 
            // xtraRecete
            // 
            this.xtraRecete.Controls.Add(this.labelControl1);
            this.xtraRecete.Controls.Add(this.urunAutoComplete);
            this.xtraRecete.Controls.Add(this.swchBulut);
            this.xtraRecete.Controls.Add(this.pnlWriterOnly);
            this.xtraRecete.Controls.Add(this.flowRecete);
            this.xtraRecete.Controls.Add(this.pnlEtiketScreen);
            this.xtraRecete.Controls.Add(this.pnlPrintScreen);
            this.xtraRecete.Controls.Add(this.pnlCloudRows);
            this.xtraRecete.Name = "xtraRecete";
            this.xtraRecete.Size = new System.Drawing.Size(952, 612);
            this.xtraRecete.Text = "Reçete";
            this.xtraRecete.Paint += new System.Windows.Forms.PaintEventHandler(this.xtraRecete_Paint);
            // 
            // xtraRaf
            // 
            this.xtraRaf.Controls.Add(this.labelControl8);
            this.xtraRaf.Controls.Add(this.urunAutoComplete2);
            this.xtraRaf.Controls.Add(this.chkRafYerli);
            this.xtraRaf.Controls.Add(this.labelControl9);
            this.xtraRaf.Controls.Add(this.txtUrunRafMenseiUlke);
            this.xtraRaf.Controls.Add(this.flowRfEtiket);
            this.xtraRaf.Controls.Add(this.btnTabRafYeniEtiketEkle);
            this.xtraRaf.Controls.Add(this.btnRafEtiketYazdir);
            this.xtraRaf.Name = "xtraRaf";
            this.xtraRaf.Size = new System.Drawing.Size(952, 612);
            this.xtraRaf.Text = "Raf Etiketi";
            // 
            // xtraAyar
            // 
            this.xtraAyar.Controls.Add(this.picWelvotro);
            this.xtraAyar.Controls.Add(this.labelControl10);
            this.xtraAyar.Controls.Add(this.txtEczaneGlnNo);
            this.xtraAyar.Controls.Add(this.labelControl11);
            this.xtraAyar.Controls.Add(this.txtEczaciTcKimlik);
            this.xtraAyar.Controls.Add(this.labelControl12);
            this.xtraAyar.Controls.Add(this.txtEczaneAdi);
            this.xtraAyar.Controls.Add(this.labelControl13);
            this.xtraAyar.Controls.Add(this.txtEczaciAdi);
            this.xtraAyar.Controls.Add(this.labelControl14);
            this.xtraAyar.Controls.Add(this.txtEczaciTelefon);
            this.xtraAyar.Controls.Add(this.labelControl15);
            this.xtraAyar.Controls.Add(this.cmbCity);
            this.xtraAyar.Controls.Add(this.labelControl16);
            this.xtraAyar.Controls.Add(this.cmbBaglanti);
            this.xtraAyar.Controls.Add(this.labelControl17);
            this.xtraAyar.Controls.Add(this.txtUzakBilgisayarAdi);
            this.xtraAyar.Controls.Add(this.labelControl18);
            this.xtraAyar.Controls.Add(this.lkpYaziciList);
            this.xtraAyar.Controls.Add(this.btnWelvotroKullaniyorum);
            this.xtraAyar.Controls.Add(this.btnWelvotroKullanmiyorum);
            this.xtraAyar.Controls.Add(this.swchHizliMod);
            this.xtraAyar.Controls.Add(this.swchEczaneAdi);
            this.xtraAyar.Controls.Add(this.lblYazdirmaHizi);
            this.xtraAyar.Controls.Add(this.tBarDelay);
            this.xtraAyar.Controls.Add(this.btnKayitYap);
            this.xtraAyar.Controls.Add(this.BtnGuncelle);
            this.xtraAyar.Controls.Add(this.btnTabAyarTestEtiketi);
            this.xtraAyar.Controls.Add(this.pnlAyarAdmin);
            this.xtraAyar.Name = "xtraAyar";
            this.xtraAyar.Size = new System.Drawing.Size(952, 612);
            this.xtraAyar.Text = "Ayarlar";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Ürün Barkodu :";
            // 
            // urunAutoComplete
            // 
            this.urunAutoComplete.Location = new System.Drawing.Point(100, 10);
            this.urunAutoComplete.Name = "urunAutoComplete";
            this.urunAutoComplete.Size = new System.Drawing.Size(300, 22);
            this.urunAutoComplete.TabIndex = 1;
            this.urunAutoComplete.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.urunAutoComplete_KeyPress);
            // 
            // swchBulut
            // 
            this.swchBulut.Location = new System.Drawing.Point(420, 9);
            this.swchBulut.Name = "swchBulut";
            this.swchBulut.Properties.OnText = "Bulut: Açık";
            this.swchBulut.Properties.OffText = "Bulut: Kapalı";
            this.swchBulut.Size = new System.Drawing.Size(150, 24);
            this.swchBulut.TabIndex = 2;
            this.swchBulut.Toggled += new System.EventHandler(this.swchBulut_Toggled);
            // 
            // pnlWriterOnly
            // 
            this.pnlWriterOnly.Controls.Add(this.labelControl2);
            this.pnlWriterOnly.Controls.Add(this.txtDozajtxtBarkod);
            this.pnlWriterOnly.Controls.Add(this.labelControl3);
            this.pnlWriterOnly.Controls.Add(this.nmrcAdetMiktari);
            this.pnlWriterOnly.Controls.Add(this.labelControl4);
            this.pnlWriterOnly.Controls.Add(this.nmrcDoz);
            this.pnlWriterOnly.Controls.Add(this.labelControl5);
            this.pnlWriterOnly.Controls.Add(this.nmrcDozaj);
            this.pnlWriterOnly.Controls.Add(this.labelControl6);
            this.pnlWriterOnly.Controls.Add(this.nmrcPeriyot);
            this.pnlWriterOnly.Controls.Add(this.btnEtiketHazirla);
            this.pnlWriterOnly.Location = new System.Drawing.Point(10, 40);
            this.pnlWriterOnly.Name = "pnlWriterOnly";
            this.pnlWriterOnly.Size = new System.Drawing.Size(930, 36);
            this.pnlWriterOnly.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(0, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Barkod :";
            // 
            // txtDozajtxtBarkod
            // 
            this.txtDozajtxtBarkod.Location = new System.Drawing.Point(60, 6);
            this.txtDozajtxtBarkod.Name = "txtDozajtxtBarkod";
            this.txtDozajtxtBarkod.Size = new System.Drawing.Size(160, 22);
            this.txtDozajtxtBarkod.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(240, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Adet :";
            // 
            // nmrcAdetMiktari
            // 
            this.nmrcAdetMiktari.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nmrcAdetMiktari.Location = new System.Drawing.Point(295, 6);
            this.nmrcAdetMiktari.Name = "nmrcAdetMiktari";
            this.nmrcAdetMiktari.Size = new System.Drawing.Size(60, 22);
            this.nmrcAdetMiktari.TabIndex = 3;
            this.nmrcAdetMiktari.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nmrcAdetMiktari_MouseClick);
            this.nmrcAdetMiktari.EditValueChanged += new System.EventHandler(this.nmrcAdetMiktari_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(370, 9);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Doz :";
            // 
            // nmrcDoz
            // 
            this.nmrcDoz.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nmrcDoz.Location = new System.Drawing.Point(425, 6);
            this.nmrcDoz.Name = "nmrcDoz";
            this.nmrcDoz.Size = new System.Drawing.Size(60, 22);
            this.nmrcDoz.TabIndex = 5;
            this.nmrcDoz.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nmrcDoz_MouseClick);
            this.nmrcDoz.EditValueChanged += new System.EventHandler(this.nmrcDoz_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(500, 9);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "Dozaj :";
            // 
            // nmrcDozaj
            // 
            this.nmrcDozaj.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nmrcDozaj.Location = new System.Drawing.Point(555, 6);
            this.nmrcDozaj.Name = "nmrcDozaj";
            this.nmrcDozaj.Size = new System.Drawing.Size(60, 22);
            this.nmrcDozaj.TabIndex = 7;
            this.nmrcDozaj.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nmrcDozaj_MouseClick);
            this.nmrcDozaj.EditValueChanged += new System.EventHandler(this.nmrcDozaj_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(630, 9);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "Periyot :";
            // 
            // nmrcPeriyot
            // 
            this.nmrcPeriyot.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nmrcPeriyot.Location = new System.Drawing.Point(685, 6);
            this.nmrcPeriyot.Name = "nmrcPeriyot";
            this.nmrcPeriyot.Size = new System.Drawing.Size(60, 22);
            this.nmrcPeriyot.TabIndex = 9;
            this.nmrcPeriyot.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nmrcPeriyot_MouseClick);
            this.nmrcPeriyot.EditValueChanged += new System.EventHandler(this.nmrcPeriyot_EditValueChanged);
            // 
            // btnEtiketHazirla
            // 
            this.btnEtiketHazirla.Location = new System.Drawing.Point(770, 4);
            this.btnEtiketHazirla.Name = "btnEtiketHazirla";
            this.btnEtiketHazirla.Size = new System.Drawing.Size(150, 26);
            this.btnEtiketHazirla.TabIndex = 10;
            this.btnEtiketHazirla.Text = "Etiket Hazırla";
            this.btnEtiketHazirla.Click += new System.EventHandler(this.btnEtiketHazirla_Click);
            // 
            // flowRecete
            // 
            this.flowRecete.AutoScroll = true;
            this.flowRecete.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowRecete.Location = new System.Drawing.Point(10, 82);
            this.flowRecete.Name = "flowRecete";
            this.flowRecete.Size = new System.Drawing.Size(930, 470);
            this.flowRecete.TabIndex = 4;
            // 
            // pnlEtiketScreen
            // 
            this.pnlEtiketScreen.Controls.Add(this.btnTabReceteEtiketTasarim);
            this.pnlEtiketScreen.Location = new System.Drawing.Point(10, 560);
            this.pnlEtiketScreen.Name = "pnlEtiketScreen";
            this.pnlEtiketScreen.Size = new System.Drawing.Size(160, 36);
            this.pnlEtiketScreen.TabIndex = 5;
            // 
            // btnTabReceteEtiketTasarim
            // 
            this.btnTabReceteEtiketTasarim.Location = new System.Drawing.Point(0, 4);
            this.btnTabReceteEtiketTasarim.Name = "btnTabReceteEtiketTasarim";
            this.btnTabReceteEtiketTasarim.Size = new System.Drawing.Size(150, 26);
            this.btnTabReceteEtiketTasarim.TabIndex = 0;
            this.btnTabReceteEtiketTasarim.Text = "Etiket Tasarım";
            this.btnTabReceteEtiketTasarim.Click += new System.EventHandler(this.btnTabReceteEtiketTasarim_Click);
            // 
            // pnlPrintScreen
            // 
            this.pnlPrintScreen.Controls.Add(this.btnRcYazdir);
            this.pnlPrintScreen.Location = new System.Drawing.Point(180, 560);
            this.pnlPrintScreen.Name = "pnlPrintScreen";
            this.pnlPrintScreen.Size = new System.Drawing.Size(160, 36);
            this.pnlPrintScreen.TabIndex = 6;
            // 
            // btnRcYazdir
            // 
            this.btnRcYazdir.Location = new System.Drawing.Point(0, 4);
            this.btnRcYazdir.Name = "btnRcYazdir";
            this.btnRcYazdir.Size = new System.Drawing.Size(150, 26);
            this.btnRcYazdir.TabIndex = 0;
            this.btnRcYazdir.Text = "Yazdır";
            this.btnRcYazdir.Click += new System.EventHandler(this.btnRcYazdir_Click);
            // 
            // pnlCloudRows
            // 
            this.pnlCloudRows.Controls.Add(this.labelControl7);
            this.pnlCloudRows.Controls.Add(this.txtCloudBarcode);
            this.pnlCloudRows.Controls.Add(this.btnTabReceteEtiketEkle);
            this.pnlCloudRows.Controls.Add(this.btnTabReceteTumunuYazdir);
            this.pnlCloudRows.Location = new System.Drawing.Point(350, 560);
            this.pnlCloudRows.Name = "pnlCloudRows";
            this.pnlCloudRows.Visible = false;
            this.pnlCloudRows.Size = new System.Drawing.Size(590, 36);
            this.pnlCloudRows.TabIndex = 7;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(0, 9);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Bulut Barkod :";
            // 
            // txtCloudBarcode
            // 
            this.txtCloudBarcode.Location = new System.Drawing.Point(90, 6);
            this.txtCloudBarcode.Name = "txtCloudBarcode";
            this.txtCloudBarcode.Size = new System.Drawing.Size(170, 22);
            this.txtCloudBarcode.TabIndex = 1;
            // 
            // btnTabReceteEtiketEkle
            // 
            this.btnTabReceteEtiketEkle.Location = new System.Drawing.Point(270, 4);
            this.btnTabReceteEtiketEkle.Name = "btnTabReceteEtiketEkle";
            this.btnTabReceteEtiketEkle.Size = new System.Drawing.Size(150, 26);
            this.btnTabReceteEtiketEkle.TabIndex = 2;
            this.btnTabReceteEtiketEkle.Text = "Etiket Ekle";
            this.btnTabReceteEtiketEkle.Click += new System.EventHandler(this.btnTabReceteEtiketEkle_Click);
            // 
            // btnTabReceteTumunuYazdir
            // 
            this.btnTabReceteTumunuYazdir.Location = new System.Drawing.Point(430, 4);
            this.btnTabReceteTumunuYazdir.Name = "btnTabReceteTumunuYazdir";
            this.btnTabReceteTumunuYazdir.Size = new System.Drawing.Size(150, 26);
            this.btnTabReceteTumunuYazdir.TabIndex = 3;
            this.btnTabReceteTumunuYazdir.Text = "Tümünü Yazdır";
            this.btnTabReceteTumunuYazdir.Click += new System.EventHandler(this.btnTabReceteTumunuYazdir_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(10, 14);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Ürün :";
            // 
            // urunAutoComplete2
            // 
            this.urunAutoComplete2.Location = new System.Drawing.Point(80, 10);
            this.urunAutoComplete2.Name = "urunAutoComplete2";
            this.urunAutoComplete2.Properties.DisplayMember = "urun_adi";
            this.urunAutoComplete2.Size = new System.Drawing.Size(360, 22);
            this.urunAutoComplete2.TabIndex = 1;
            this.urunAutoComplete2.EditValueChanged += new System.EventHandler(this.urunAutoComplete2_EditValueChanged);
            this.urunAutoComplete2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.urunAutoComplete2_KeyPress);
            // 
            // chkRafYerli
            // 
            this.chkRafYerli.Checked = true;
            this.chkRafYerli.Location = new System.Drawing.Point(460, 10);
            this.chkRafYerli.Name = "chkRafYerli";
            this.chkRafYerli.Properties.Caption = "Yerli";
            this.chkRafYerli.Size = new System.Drawing.Size(70, 22);
            this.chkRafYerli.TabIndex = 2;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(540, 14);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.TabIndex = 3;
            this.labelControl9.Text = "Menşei Ülke :";
            // 
            // txtUrunRafMenseiUlke
            // 
            this.txtUrunRafMenseiUlke.Location = new System.Drawing.Point(630, 10);
            this.txtUrunRafMenseiUlke.Name = "txtUrunRafMenseiUlke";
            this.txtUrunRafMenseiUlke.Size = new System.Drawing.Size(160, 22);
            this.txtUrunRafMenseiUlke.TabIndex = 4;
            // 
            // flowRfEtiket
            // 
            this.flowRfEtiket.AutoScroll = true;
            this.flowRfEtiket.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowRfEtiket.Location = new System.Drawing.Point(10, 40);
            this.flowRfEtiket.Name = "flowRfEtiket";
            this.flowRfEtiket.Size = new System.Drawing.Size(930, 512);
            this.flowRfEtiket.TabIndex = 5;
            // 
            // btnTabRafYeniEtiketEkle
            // 
            this.btnTabRafYeniEtiketEkle.Location = new System.Drawing.Point(10, 564);
            this.btnTabRafYeniEtiketEkle.Name = "btnTabRafYeniEtiketEkle";
            this.btnTabRafYeniEtiketEkle.Size = new System.Drawing.Size(150, 26);
            this.btnTabRafYeniEtiketEkle.TabIndex = 6;
            this.btnTabRafYeniEtiketEkle.Text = "Yeni Etiket Ekle";
            this.btnTabRafYeniEtiketEkle.Click += new System.EventHandler(this.btnTabRafYeniEtiketEkle_Click);
            // 
            // btnRafEtiketYazdir
            // 
            this.btnRafEtiketYazdir.Location = new System.Drawing.Point(170, 564);
            this.btnRafEtiketYazdir.Name = "btnRafEtiketYazdir";
            this.btnRafEtiketYazdir.Size = new System.Drawing.Size(150, 26);
            this.btnRafEtiketYazdir.TabIndex = 7;
            this.btnRafEtiketYazdir.Text = "Yazdır";
            this.btnRafEtiketYazdir.Click += new System.EventHandler(this.btnRafEtiketYazdir_Click);
            // 
            // picWelvotro
            // 
            this.picWelvotro.Image = global::Torbetix.Properties.Resources.tebeoslogo;
            this.picWelvotro.Location = new System.Drawing.Point(10, 10);
            this.picWelvotro.Name = "picWelvotro";
            this.picWelvotro.Size = new System.Drawing.Size(120, 80);
            this.picWelvotro.TabIndex = 0;
            this.picWelvotro.DoubleClick += new System.EventHandler(this.picWelvotro_DoubleClick);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(150, 14);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.TabIndex = 1;
            this.labelControl10.Text = "Eczane GLN No :";
            // 
            // txtEczaneGlnNo
            // 
            this.txtEczaneGlnNo.Location = new System.Drawing.Point(320, 10);
            this.txtEczaneGlnNo.Name = "txtEczaneGlnNo";
            this.txtEczaneGlnNo.Size = new System.Drawing.Size(260, 22);
            this.txtEczaneGlnNo.TabIndex = 2;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(150, 44);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.TabIndex = 3;
            this.labelControl11.Text = "Eczacı TC Kimlik :";
            // 
            // txtEczaciTcKimlik
            // 
            this.txtEczaciTcKimlik.Location = new System.Drawing.Point(320, 40);
            this.txtEczaciTcKimlik.Name = "txtEczaciTcKimlik";
            this.txtEczaciTcKimlik.Size = new System.Drawing.Size(260, 22);
            this.txtEczaciTcKimlik.TabIndex = 4;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(150, 74);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.TabIndex = 5;
            this.labelControl12.Text = "Eczane Adı :";
            // 
            // txtEczaneAdi
            // 
            this.txtEczaneAdi.Location = new System.Drawing.Point(320, 70);
            this.txtEczaneAdi.Name = "txtEczaneAdi";
            this.txtEczaneAdi.Size = new System.Drawing.Size(260, 22);
            this.txtEczaneAdi.TabIndex = 6;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(150, 104);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.TabIndex = 7;
            this.labelControl13.Text = "Eczacı Adı :";
            // 
            // txtEczaciAdi
            // 
            this.txtEczaciAdi.Location = new System.Drawing.Point(320, 100);
            this.txtEczaciAdi.Name = "txtEczaciAdi";
            this.txtEczaciAdi.Size = new System.Drawing.Size(260, 22);
            this.txtEczaciAdi.TabIndex = 8;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(150, 134);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.TabIndex = 9;
            this.labelControl14.Text = "Eczane Telefon :";
            // 
            // txtEczaciTelefon
            // 
            this.txtEczaciTelefon.Location = new System.Drawing.Point(320, 130);
            this.txtEczaciTelefon.Name = "txtEczaciTelefon";
            this.txtEczaciTelefon.Size = new System.Drawing.Size(260, 22);
            this.txtEczaciTelefon.TabIndex = 10;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(150, 164);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.TabIndex = 11;
            this.labelControl15.Text = "Şehir :";
            // 
            // cmbCity
            // 
            this.cmbCity.Location = new System.Drawing.Point(320, 160);
            this.cmbCity.Name = "cmbCity";
            this.cmbCity.Properties.NullText = "Şehir Seçiniz";
            this.cmbCity.Size = new System.Drawing.Size(260, 22);
            this.cmbCity.TabIndex = 12;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(150, 194);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.TabIndex = 13;
            this.labelControl16.Text = "Bağlantı Türü :";
            // 
            // cmbBaglanti
            // 
            this.cmbBaglanti.Location = new System.Drawing.Point(320, 190);
            this.cmbBaglanti.Name = "cmbBaglanti";
            this.cmbBaglanti.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBaglanti.Size = new System.Drawing.Size(260, 22);
            this.cmbBaglanti.TabIndex = 14;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(150, 224);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.TabIndex = 15;
            this.labelControl17.Text = "Yazıcı Bilgisayarının Adı :";
            // 
            // txtUzakBilgisayarAdi
            // 
            this.txtUzakBilgisayarAdi.Location = new System.Drawing.Point(320, 220);
            this.txtUzakBilgisayarAdi.Name = "txtUzakBilgisayarAdi";
            this.txtUzakBilgisayarAdi.Size = new System.Drawing.Size(260, 22);
            this.txtUzakBilgisayarAdi.TabIndex = 16;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(150, 254);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.TabIndex = 17;
            this.labelControl18.Text = "Yazıcı :";
            // 
            // lkpYaziciList
            // 
            this.lkpYaziciList.Location = new System.Drawing.Point(320, 250);
            this.lkpYaziciList.Name = "lkpYaziciList";
            this.lkpYaziciList.Properties.NullText = "Yazıcı Seçiniz";
            this.lkpYaziciList.Size = new System.Drawing.Size(260, 22);
            this.lkpYaziciList.TabIndex = 18;
            // 
            // btnWelvotroKullaniyorum
            // 
            this.btnWelvotroKullaniyorum.GroupIndex = 1;
            this.btnWelvotroKullaniyorum.Location = new System.Drawing.Point(320, 280);
            this.btnWelvotroKullaniyorum.Name = "btnWelvotroKullaniyorum";
            this.btnWelvotroKullaniyorum.Size = new System.Drawing.Size(127, 26);
            this.btnWelvotroKullaniyorum.TabIndex = 19;
            this.btnWelvotroKullaniyorum.Text = "Welvotro kullanıyorum";
            this.btnWelvotroKullaniyorum.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnWelvotroKullaniyorum_MouseDown);
            // 
            // btnWelvotroKullanmiyorum
            // 
            this.btnWelvotroKullanmiyorum.GroupIndex = 1;
            this.btnWelvotroKullanmiyorum.Location = new System.Drawing.Point(453, 280);
            this.btnWelvotroKullanmiyorum.Name = "btnWelvotroKullanmiyorum";
            this.btnWelvotroKullanmiyorum.Size = new System.Drawing.Size(127, 26);
            this.btnWelvotroKullanmiyorum.TabIndex = 20;
            this.btnWelvotroKullanmiyorum.Text = "Welvotro kullanmıyorum";
            // 
            // swchHizliMod
            // 
            this.swchHizliMod.Location = new System.Drawing.Point(320, 314);
            this.swchHizliMod.Name = "swchHizliMod";
            this.swchHizliMod.Properties.OnText = "Hızlı Mod: Açık";
            this.swchHizliMod.Properties.OffText = "Hızlı Mod: Kapalı";
            this.swchHizliMod.Size = new System.Drawing.Size(200, 24);
            this.swchHizliMod.TabIndex = 21;
            // 
            // swchEczaneAdi
            // 
            this.swchEczaneAdi.Location = new System.Drawing.Point(320, 342);
            this.swchEczaneAdi.Name = "swchEczaneAdi";
            this.swchEczaneAdi.Properties.OnText = "Eczane Adı Görünsün: Açık";
            this.swchEczaneAdi.Properties.OffText = "Eczane Adı Görünsün: Kapalı";
            this.swchEczaneAdi.Size = new System.Drawing.Size(200, 24);
            this.swchEczaneAdi.TabIndex = 22;
            // 
            // lblYazdirmaHizi
            // 
            this.lblYazdirmaHizi.Location = new System.Drawing.Point(150, 380);
            this.lblYazdirmaHizi.Name = "lblYazdirmaHizi";
            this.lblYazdirmaHizi.TabIndex = 23;
            this.lblYazdirmaHizi.Text = "Yazdırma Hızı (1,0 sn) :";
            // 
            // tBarDelay
            // 
            this.tBarDelay.Location = new System.Drawing.Point(320, 376);
            this.tBarDelay.Name = "tBarDelay";
            this.tBarDelay.Properties.LargeChange = 500;
            this.tBarDelay.Properties.Maximum = 5000;
            this.tBarDelay.Properties.SmallChange = 100;
            this.tBarDelay.Properties.TickFrequency = 500;
            this.tBarDelay.Value = 1000;
            this.tBarDelay.Size = new System.Drawing.Size(260, 45);
            this.tBarDelay.TabIndex = 24;
            this.tBarDelay.EditValueChanged += new System.EventHandler(this.tBarDelay_EditValueChanged);
            // 
            // btnKayitYap
            // 
            this.btnKayitYap.Location = new System.Drawing.Point(320, 431);
            this.btnKayitYap.Name = "btnKayitYap";
            this.btnKayitYap.Size = new System.Drawing.Size(125, 30);
            this.btnKayitYap.TabIndex = 25;
            this.btnKayitYap.Text = "Kayıt Yap";
            this.btnKayitYap.Click += new System.EventHandler(this.btnKayitYap_Click);
            // 
            // BtnGuncelle
            // 
            this.BtnGuncelle.Location = new System.Drawing.Point(455, 431);
            this.BtnGuncelle.Name = "BtnGuncelle";
            this.BtnGuncelle.Size = new System.Drawing.Size(125, 30);
            this.BtnGuncelle.TabIndex = 26;
            this.BtnGuncelle.Text = "Güncelle";
            this.BtnGuncelle.Click += new System.EventHandler(this.BtnGuncelle_Click);
            // 
            // btnTabAyarTestEtiketi
            // 
            this.btnTabAyarTestEtiketi.Location = new System.Drawing.Point(320, 467);
            this.btnTabAyarTestEtiketi.Name = "btnTabAyarTestEtiketi";
            this.btnTabAyarTestEtiketi.Size = new System.Drawing.Size(125, 30);
            this.btnTabAyarTestEtiketi.TabIndex = 27;
            this.btnTabAyarTestEtiketi.Text = "Test Etiketi";
            this.btnTabAyarTestEtiketi.Click += new System.EventHandler(this.btnTabAyarTestEtiketi_Click);
            // 
            // pnlAyarAdmin
            // 
            this.pnlAyarAdmin.Controls.Add(this.swchLogMode);
            this.pnlAyarAdmin.Controls.Add(this.swchPrintMode);
            this.pnlAyarAdmin.Controls.Add(this.swchFiyatSorgu);
            this.pnlAyarAdmin.Controls.Add(this.labelControl19);
            this.pnlAyarAdmin.Controls.Add(this.tBarTimer);
            this.pnlAyarAdmin.Controls.Add(this.labelControl20);
            this.pnlAyarAdmin.Controls.Add(this.lblPrePrintDelay);
            this.pnlAyarAdmin.Controls.Add(this.btnAyarlariKaydet);
            this.pnlAyarAdmin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAyarAdmin.Location = new System.Drawing.Point(620, 10);
            this.pnlAyarAdmin.Name = "pnlAyarAdmin";
            this.pnlAyarAdmin.Visible = false;
            this.pnlAyarAdmin.Size = new System.Drawing.Size(300, 260);
            this.pnlAyarAdmin.TabIndex = 28;
            // 
            // swchLogMode
            // 
            this.swchLogMode.Location = new System.Drawing.Point(10, 10);
            this.swchLogMode.Name = "swchLogMode";
            this.swchLogMode.Properties.OnText = "Log: Açık";
            this.swchLogMode.Properties.OffText = "Log: Kapalı";
            this.swchLogMode.Size = new System.Drawing.Size(270, 24);
            this.swchLogMode.TabIndex = 0;
            // 
            // swchPrintMode
            // 
            this.swchPrintMode.Location = new System.Drawing.Point(10, 40);
            this.swchPrintMode.Name = "swchPrintMode";
            this.swchPrintMode.Properties.OnText = "Yazdırma: Yazıcı";
            this.swchPrintMode.Properties.OffText = "Yazdırma: Önizleme";
            this.swchPrintMode.Size = new System.Drawing.Size(270, 24);
            this.swchPrintMode.TabIndex = 1;
            // 
            // swchFiyatSorgu
            // 
            this.swchFiyatSorgu.Location = new System.Drawing.Point(10, 70);
            this.swchFiyatSorgu.Name = "swchFiyatSorgu";
            this.swchFiyatSorgu.Properties.OnText = "Fiyat Sorgu: Açık";
            this.swchFiyatSorgu.Properties.OffText = "Fiyat Sorgu: Kapalı";
            this.swchFiyatSorgu.Size = new System.Drawing.Size(270, 24);
            this.swchFiyatSorgu.TabIndex = 2;
            this.swchFiyatSorgu.Toggled += new System.EventHandler(this.swchFiyatSorgu_Toggled);
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(10, 108);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.TabIndex = 3;
            this.labelControl19.Text = "Zamanlayıcı :";
            // 
            // tBarTimer
            // 
            this.tBarTimer.Location = new System.Drawing.Point(100, 100);
            this.tBarTimer.Name = "tBarTimer";
            this.tBarTimer.Properties.Maximum = 2000;
            this.tBarTimer.Properties.Minimum = 100;
            this.tBarTimer.Properties.TickFrequency = 100;
            this.tBarTimer.Value = 500;
            this.tBarTimer.Size = new System.Drawing.Size(180, 45);
            this.tBarTimer.TabIndex = 4;
            this.tBarTimer.EditValueChanged += new System.EventHandler(this.tBarTimer_EditValueChanged);
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(10, 158);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.TabIndex = 5;
            this.labelControl20.Text = "Baskı Öncesi Bekleme (ms) :";
            // 
            // lblPrePrintDelay
            // 
            this.lblPrePrintDelay.Location = new System.Drawing.Point(180, 158);
            this.lblPrePrintDelay.Name = "lblPrePrintDelay";
            this.lblPrePrintDelay.TabIndex = 6;
            this.lblPrePrintDelay.Text = "1000";
            // 
            // btnAyarlariKaydet
            // 
            this.btnAyarlariKaydet.Location = new System.Drawing.Point(10, 210);
            this.btnAyarlariKaydet.Name = "btnAyarlariKaydet";
            this.btnAyarlariKaydet.Size = new System.Drawing.Size(270, 30);
            this.btnAyarlariKaydet.TabIndex = 7;
            this.btnAyarlariKaydet.Text = "Ayarları Kaydet";
            this.btnAyarlariKaydet.Click += new System.EventHandler(this.btnAyarlariKaydet_Click_1);
            // 
            // frmTorbetixMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 640);
            this.Controls.Add(this.tabAna);
            this.Name = "frmTorbetixMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TORBETIX(eczacı asistanı)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTorbetixMain_FormClosing);
            this.Load += new System.EventHandler(this.frmTorbetixMain_Load);
            this.tabAna.ResumeLayout(false);
            this.xtraRecete.ResumeLayout(false);
            this.xtraRaf.ResumeLayout(false);
            this.xtraAyar.ResumeLayout(false);
            this.pnlWriterOnly.ResumeLayout(false);
            this.flowRecete.ResumeLayout(false);
            this.pnlEtiketScreen.ResumeLayout(false);
            this.pnlPrintScreen.ResumeLayout(false);
            this.pnlCloudRows.ResumeLayout(false);
            this.flowRfEtiket.ResumeLayout(false);
            this.pnlAyarAdmin.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabAna;
        private DevExpress.XtraTab.XtraTabPage xtraRecete;
        private DevExpress.XtraTab.XtraTabPage xtraRaf;
        private DevExpress.XtraTab.XtraTabPage xtraAyar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Torbetix.ComponentClass.AutoComplete.TebAutoComplete urunAutoComplete;
        private DevExpress.XtraEditors.ToggleSwitch swchBulut;
        private DevExpress.XtraEditors.PanelControl pnlWriterOnly;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtDozajtxtBarkod;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit nmrcAdetMiktari;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit nmrcDoz;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit nmrcDozaj;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SpinEdit nmrcPeriyot;
        private DevExpress.XtraEditors.SimpleButton btnEtiketHazirla;
        private System.Windows.Forms.FlowLayoutPanel flowRecete;
        private DevExpress.XtraEditors.PanelControl pnlEtiketScreen;
        private DevExpress.XtraEditors.SimpleButton btnTabReceteEtiketTasarim;
        private DevExpress.XtraEditors.PanelControl pnlPrintScreen;
        private DevExpress.XtraEditors.SimpleButton btnRcYazdir;
        private DevExpress.XtraEditors.PanelControl pnlCloudRows;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtCloudBarcode;
        private DevExpress.XtraEditors.SimpleButton btnTabReceteEtiketEkle;
        private DevExpress.XtraEditors.SimpleButton btnTabReceteTumunuYazdir;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private Torbetix.ComponentClass.AutoComplete2.TebAutoComplete2 urunAutoComplete2;
        private DevExpress.XtraEditors.CheckEdit chkRafYerli;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtUrunRafMenseiUlke;
        private System.Windows.Forms.FlowLayoutPanel flowRfEtiket;
        private DevExpress.XtraEditors.SimpleButton btnTabRafYeniEtiketEkle;
        private DevExpress.XtraEditors.SimpleButton btnRafEtiketYazdir;
        private DevExpress.XtraEditors.PictureEdit picWelvotro;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtEczaneGlnNo;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtEczaciTcKimlik;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtEczaneAdi;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtEczaciAdi;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtEczaciTelefon;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LookUpEdit cmbCity;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBaglanti;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtUzakBilgisayarAdi;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LookUpEdit lkpYaziciList;
        private DevExpress.XtraEditors.CheckButton btnWelvotroKullaniyorum;
        private DevExpress.XtraEditors.CheckButton btnWelvotroKullanmiyorum;
        private DevExpress.XtraEditors.ToggleSwitch swchHizliMod;
        private DevExpress.XtraEditors.ToggleSwitch swchEczaneAdi;
        private DevExpress.XtraEditors.LabelControl lblYazdirmaHizi;
        private DevExpress.XtraEditors.TrackBarControl tBarDelay;
        private DevExpress.XtraEditors.SimpleButton btnKayitYap;
        private DevExpress.XtraEditors.SimpleButton BtnGuncelle;
        private DevExpress.XtraEditors.SimpleButton btnTabAyarTestEtiketi;
        private DevExpress.XtraEditors.PanelControl pnlAyarAdmin;
        private DevExpress.XtraEditors.ToggleSwitch swchLogMode;
        private DevExpress.XtraEditors.ToggleSwitch swchPrintMode;
        private DevExpress.XtraEditors.ToggleSwitch swchFiyatSorgu;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TrackBarControl tBarTimer;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl lblPrePrintDelay;
        private DevExpress.XtraEditors.SimpleButton btnAyarlariKaydet;
    }
}
