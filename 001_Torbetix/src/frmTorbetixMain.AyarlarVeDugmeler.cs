/*
 * Handles the main form's registration, settings and label buttons. Registration checks the
 * pharmacy and connection fields and, for a client connection, resolves the printer host's IP. It
 * then sends the pharmacy record to the service, writes the same values into the configuration
 * singleton's TorbetixAyar and restarts the application. Label requests from the dosage editors,
 * the product search box and the cloud switch each build a list of UrunDozDozajInput and pass it
 * to HandleEtiketAkisi. Shelf labels are gathered from the active cards in flowRfEtiket and sent
 * to PrintOperation.Print. EkrandakiAyarlariAl copies the settings tab into a TorbetixAyar and
 * into TcpConnection.TcpAyar, and both registration and the save button use it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Management;
using Serilog;

using System.Linq;
using System.Threading.Tasks;

using Torbetix.Connection;
using Torbetix.Data;
using Torbetix.Data.Model;
using Torbetix.ControlShared;
using Torbetix.Model;
using Torbetix.Data.Helpers;
using Torbetix.Data.Extension;
using Torbetix.Data.SharedEvents;
using Torbetix.Data.Dto;
using Torbetix.Data.Dto.Enum;
using Torbetix.Model.Dto;
using Torbetix.Service;
using TcpConnection = Torbetix.Connection.TcpConnection;

namespace Torbetix
{
    public partial class frmTorbetixMain : Form
    {

        /// <summary>
        /// Checks run in a fixed order, and the first failing one shows its message and returns, so
        /// nothing is sent or saved until every check passes. The connection type then picks the
        /// target. A type whose text contains "stemci" needs a remote computer name, whose IP is
        /// looked up. The printer-computer type needs a chosen printer. Any other text is rejected.
        /// </summary>
        private async void btnKayitYap_Click(object sender, EventArgs e)
        {
            // The local computer name is read once here and decides both the same-machine check
            // and whether the helper restart and application restart run at the end.
            var yerelIsim = System.Windows.Forms.SystemInformation.ComputerName;
            if (cmbBaglanti.Text.Length == 0)
            {
                TorbetixDialog.Show(myMsg: "Lütfen Geçerli Bir Bağlantı Tipi Seçiniz..!", myTitle: "Hata", buttons: TorbetixDialog.Buttons.OK, myIcon: TorbetixDialog.IconType.Information);
                return;
            }
            // The text "Hiçbiri" is rejected with the same message as an empty choice.
            if (cmbBaglanti.Text.Equals("Hiçbiri"))
            {
                TorbetixDialog.Show(myMsg: "Lütfen Geçerli Bir Bağlantı Tipi Seçiniz..!", myTitle: "Hata", buttons: TorbetixDialog.Buttons.OK, myIcon: TorbetixDialog.IconType.Information);
                return;
            }
            // Only the first button's state is stored later (1 when checked, 0 otherwise), so this
            // check only makes sure the user picked one of the two.
            if (btnWelvotroKullaniyorum.Checked == false && btnWelvotroKullanmiyorum.Checked == false)
            {
                TorbetixDialog.Show(myMsg: "Lütfen Welvotro Kullanıp Kullanmadığınız seçimiz ", myTitle: "Hata", buttons: TorbetixDialog.Buttons.OK, myIcon: TorbetixDialog.IconType.Information);
                return;
            }

            // These checks compare against the empty string only, so a field of spaces passes here
            // and reaches the DTO as an empty string after Trim.
            if (txtEczaneGlnNo.Text == "")
            {
                TorbetixDialog.Show(myMsg: "Lütfen Eczanenin gln nosu giriniz", myTitle: "Hata", buttons: TorbetixDialog.Buttons.OK, myIcon: TorbetixDialog.IconType.Information);
                return;
            }
            if (txtEczaciTcKimlik.Text == "")
            {
                TorbetixDialog.Show(myMsg: "Lütfen Eczacının tckimlik numarasını giriniz", myTitle: "Hata", buttons: TorbetixDialog.Buttons.OK, myIcon: TorbetixDialog.IconType.Information);
                return;
            }
            if (txtEczaneAdi.Text == "")
            {
                TorbetixDialog.Show(myMsg: "Lütfen Eczane Adını giriniz", myTitle: "Hata", buttons: TorbetixDialog.Buttons.OK, myIcon: TorbetixDialog.IconType.Information);
                return;
            }
            if (txtEczaciAdi.Text == "")
            {
                TorbetixDialog.Show(myMsg: "Lütfen Eczacı Adını giriniz", myTitle: "Hata", buttons: TorbetixDialog.Buttons.OK, myIcon: TorbetixDialog.IconType.Information);
                return;
            }
            if (txtEczaciTelefon.Text == "")
            {
                TorbetixDialog.Show(myMsg: "Lütfen Eczane telefonu giriniz", myTitle: "Hata", buttons: TorbetixDialog.Buttons.OK, myIcon: TorbetixDialog.IconType.Information);
                return;
            }
            if (cmbCity.EditValue == null)
            {
                TorbetixDialog.Show(myMsg: "Lütfen Şehir alanını giriniz", myTitle: "Hata", buttons: TorbetixDialog.Buttons.OK, myIcon: TorbetixDialog.IconType.Information);
                return;
            }
            if (cmbCity.EditValue == (object)"")
            {
                TorbetixDialog.Show(myMsg: "Lütfen Şehir alanını giriniz", myTitle: "Hata", buttons: TorbetixDialog.Buttons.OK, myIcon: TorbetixDialog.IconType.Information);
                return;
            }


            // hedefIp stays empty for the printer-computer type and is saved that way into
            // UzakIpEtiketYazici.
            var hedefIp = "";
            // Matching the substring "stemci" leaves out the leading letter, so the check does not
            // depend on how that letter is written or cased.
            if (cmbBaglanti.Text.Contains("stemci"))
            {
                if (txtUzakBilgisayarAdi.Text.Length == 0)
                {
                    string msg1 = "Lütfen Yazıcının Bağlı Olduğu Bilgisayar Adını Griniz!" + System.Environment.NewLine + "Yazıcının Bağlı Olduğu Bilgisayarın adını bilmiyorsanız Yazıcı Bilgisayarındaki Torbetix programının ayar kısmından bakabilirsiniz";
                    TorbetixDialog.Show(myMsg: msg1, myTitle: "Bilgilendirme", buttons: TorbetixDialog.Buttons.OK, myIcon: TorbetixDialog.IconType.Information);
                    return;
                }
                string targetHost = txtUzakBilgisayarAdi.Text.Trim();
                // On the machine named "SYMEVIA" a client connection may target this same
                // machine; on every other machine that is rejected and the user is told to pick
                // the printer-computer type instead.
                if (yerelIsim != "SYMEVIA")
                {
                    if (targetHost== System.Environment.MachineName)
                    {
                        string msg2 = "Yazıcının Bağlı oldugu Bilgisayar Bu bilgisayar ise Bağlantı Türünü Yazıcı Bilgisayarı seçiniz" + System.Environment.NewLine + "Eğer Yazıcının  bağlı olduğu bilgisayar başka bilgisayar ise girdiğiniz bilgisayar adını kontrol ediniz";
                        TorbetixDialog.Show(myMsg: msg2, myTitle: "Bilgilendirme", buttons: TorbetixDialog.Buttons.OK, myIcon: TorbetixDialog.IconType.Information);
                        return;
                    }
                }

                // GetTargetIp returns a result carrying Status, Aciklama and Data. On failure its
                // Aciklama is shown as it is; on success Data holds the address kept in hedefIp.
                var myIp = this.GetTargetIp(targetHost);
                if (myIp.Status == false)
                {
                    TorbetixDialog.Show(myMsg: myIp.Aciklama, myTitle: "Bilgilendirme", buttons: TorbetixDialog.Buttons.OK, myIcon: TorbetixDialog.IconType.Information);
                    return;
                }
                hedefIp = myIp.Data.ToString();
            }
            else if (cmbBaglanti.Text.Equals("Yazıcı Bilgisayarı", StringComparison.OrdinalIgnoreCase) ||
              cmbBaglanti.Text.Equals("Yazici Bilgisayari", StringComparison.OrdinalIgnoreCase))
            {
                // The lookup's placeholder text "Yazıcı Seçiniz" counts as no printer chosen, the
                // same as empty text.
                if (lkpYaziciList.Text.Length == 0 || lkpYaziciList.Text == "Yazıcı Seçiniz")
                {
                    TorbetixDialog.Show(myMsg: "Lütfen Yazıcı Bilgisini Giriniz", myTitle: "Bilgilendirme", buttons: TorbetixDialog.Buttons.OK, myIcon: TorbetixDialog.IconType.Information);
                    return;
                }
            }
            else
            {
                TorbetixDialog.Show(myMsg: "Lütfen Bağlantı TÜrünü Seçiniz", myTitle: "Bilgilendirme", buttons: TorbetixDialog.Buttons.OK, myIcon: TorbetixDialog.IconType.Information);
                return;
            }


            // A city value that does not parse as an integer leaves cityInt at 0. For example, an
            // EditValue of 34 gives IlKodu 34, and a non-numeric value gives 0.
            var cityStr = Convert.ToString(cmbCity.EditValue);
            var cityInt = 0;
            int.TryParse(cityStr, out cityInt);
            var myDto = new TorbetixEczaneDto
            {
                GlnNo = txtEczaneGlnNo.Text.Trim(),
                TcKimlik = txtEczaciTcKimlik.Text.Trim(),
                EczaneAdi = txtEczaneAdi.Text.Trim(),
                EczaciAdi = txtEczaciAdi.Text.Trim(),
                Telefon = txtEczaciTelefon.Text.Trim(),
                IlKodu = cityInt,
                WelvotroKullanim = btnWelvotroKullaniyorum.Checked ? 1 : 0

            };
            // The pharmacy record goes to the service before anything local changes. If the
            // service reports failure, its message is shown, the helper keeps running and the
            // settings are left as they were.
            var myResult = await TorbetixService.Instance.AddTorbetixEczane(myDto);
            if (myResult.Status == false)
            {
                TorbetixDialog.Show(myMsg: myResult.Aciklama, myTitle: "Bilgilendirme", buttons: TorbetixDialog.Buttons.OK, myIcon: TorbetixDialog.IconType.Information);
                return;
            }
            // The quick button helper is stopped before its settings are rewritten. On machines
            // other than "SYMEVIA" it is started again further down with the new values.
            killAndStartExe("ZalleTra", Torbetix.Data.Dto.Enum.ExeOrder.Kill_exe);
            // The settings object is taken from the configuration singleton, filled from the
            // screen and the pharmacy fields, and then assigned back to the same property.
            var myAyar = Torbetix.Data.Konfigurasyon.GetInstance().TorbetixAyar;
            EkrandakiAyarlariAl(myAyar);
            // The printer-side machine name is always this computer's name, even in client mode,
            // where the remote name goes into UzakBilgisayarEtiketYazici through
            // EkrandakiAyarlariAl.
            myAyar.BilgisayarAdiEtiketYazici = System.Environment.MachineName;
            myAyar.UzakIpEtiketYazici = hedefIp;
            myAyar.WelvotroKullanim = btnWelvotroKullaniyorum.Checked ? 1 : 0;
            // The stored pharmacy fields take the raw text box values, while the DTO sent to the
            // service used the trimmed values.
            myAyar.EczaneGln = txtEczaneGlnNo.Text;
            myAyar.EczaneTcKimlik = txtEczaciTcKimlik.Text;
            myAyar.EczaneEczaneAdi = txtEczaneAdi.Text;
            myAyar.EczaneEczaciAdi = txtEczaciAdi.Text;
            myAyar.EczaneTelefon = txtEczaciTelefon.Text;
            myAyar.EczaneIlKodu = cityInt;
            Torbetix.Data.Konfigurasyon.GetInstance().TorbetixAyar = myAyar;
            TorbetixDialog.Show(myMsg: "Kaydedildi", myTitle: "Bilgilendirme", buttons: TorbetixDialog.Buttons.OK, myIcon: TorbetixDialog.IconType.Success);
            // The restart makes the whole application reload with the saved settings. On
            // "SYMEVIA" the form stays open and the helper is not restarted.
            if (yerelIsim != "SYMEVIA")
            {
                killAndStartExe("ZalleTra", Torbetix.Data.Dto.Enum.ExeOrder.Start_exe);
                System.Windows.Forms.Application.Restart();
            }
        }

        /// <summary>
        /// Builds one dosage input from the numeric editors and the barcode box and hands it to the
        /// shared label flow. IsMissingUsage is true when the barcode is in _RaftaOlmayanIlaclar.
        /// Convert.ToInt32 rounds the decimal editor values to the nearest integer, and a halfway
        /// value goes to the even number, so 2.5 becomes 2 and 3.5 becomes 4. Only dozaj keeps its
        /// fraction, as a float.
        /// </summary>
        private void btnEtiketHazirla_Click(object sender, EventArgs e)
        {

            var DozajList = new List<UrunDozDozajInput>();
            var token = Torbetix.Data.Konfigurasyon.GetInstance().Token;
            DozajList.Add(new UrunDozDozajInput()
            {
                adet = Convert.ToInt32(nmrcAdetMiktari.Value),
                doz = Convert.ToInt32(nmrcDoz.Value),
                dozaj = Convert.ToSingle(nmrcDozaj.Value),
                periyot1 = Convert.ToInt32(nmrcPeriyot.Value),
                barkod = txtDozajtxtBarkod.Text,
                IsMissingUsage = _RaftaOlmayanIlaclar.Contains(txtDozajtxtBarkod.Text)
            });

            // The label flow asks for the label rows and adds the cards, as the barcode path does.
            HandleEtiketAkisi(DozajList);

        }
        /// <summary>
        /// The connection, remote computer, printer, switches and delay the settings tab shows.
        /// </summary>
        private void EkrandakiAyarlariAl(TorbetixAyar myAyar)
        {
            // The connection text is stored trimmed, while the remote computer name and printer
            // name are stored exactly as shown.
            myAyar.BaglantiEtiketYazici = cmbBaglanti.Text.Trim();
            myAyar.UzakBilgisayarEtiketYazici = txtUzakBilgisayarAdi.Text;
            myAyar.PrinterEtiketYazici = lkpYaziciList.Text;
            myAyar.HizliMod = swchHizliMod.IsOn;
            myAyar.EczaneAdiGorunsun = swchEczaneAdi.IsOn;
            // Both modes are stored as strings: LogMode is OPEN or CLOSE, and PrintMode is PRINT
            // when the switch is on and PREVIEW1 when it is off.
            myAyar.LogMode = swchLogMode.IsOn ? "OPEN" : "CLOSE";
            myAyar.PrintMode = swchPrintMode.IsOn ? "PRINT" : "PREVIEW1";
            // Delay takes the trackbar value, the same number lblPrePrintDelay shows while
            // scrolling.
            myAyar.Delay = tBarDelay.Value;
            // The TCP settings receive the same connection and printer values, so the two settings
            // stores hold matching values before either one is saved.
            TcpConnection.TcpAyar.Baglanti = myAyar.BaglantiEtiketYazici;
            TcpConnection.TcpAyar.Yazici = myAyar.PrinterEtiketYazici;
        }

        /// <summary>
        /// Copies the screen into the shared settings object, then saves the TCP settings first and
        /// the main configuration second. Neither result is shown to the user.
        /// </summary>
        private void btnAyarlariKaydet_Click_1(object sender, EventArgs e)
        {
            EkrandakiAyarlariAl(Torbetix.Data.Konfigurasyon.GetInstance().TorbetixAyar);
            var result = Torbetix.Connection.TcpConnection.TcpAyar.AyarlariKaydet();
            result = Torbetix.Data.Konfigurasyon.GetInstance().AyarlariKaydet();
        }

        /// <summary>
        /// Collects label data only from flowRfEtiket controls named crtEtiketFiyatYerli or
        /// crtEtiketFiyatIthal whose IsActive returns true, and skips every other control. The cast
        /// follows the control's Name, so a control with one of those names must be of that type.
        /// An empty panel still calls Print with an empty list, and only a failed result is shown.
        /// </summary>
        private async void btnRafEtiketYazdir_Click(object sender, EventArgs e)
        {
            var etiketList = new List<EtiketBilgisi>();
            if (flowRfEtiket.Controls.Count > 0)
            {
                foreach (Control item in flowRfEtiket.Controls)
                {
                    if (item.Name == "crtEtiketFiyatYerli")
                    {
                        var yerliEtiket = (crtEtiketFiyatYerli)item;
                        if (yerliEtiket.IsActive())
                        {
                            etiketList.Add(yerliEtiket.getEtiketBilgi());
                        }
                    }
                    else if (item.Name == "crtEtiketFiyatIthal")
                    {
                        var ithalEtiket = (crtEtiketFiyatIthal)item;
                        if (ithalEtiket.IsActive())
                        {
                            etiketList.Add(ithalEtiket.getEtiketBilgi());
                        }
                    }
                }
            }

            var printResult = await PrintOperation.Print(etiketList);
            if (printResult.Status == false)
            {
                TorbetixDialog.Show(myMsg: printResult.Aciklama, myTitle: "Bilgilendirme", buttons: TorbetixDialog.Buttons.OK, myIcon: TorbetixDialog.IconType.Information);
            }
        }

        //-------------------------------------------
        #region AUTOCOMPLETE URUN SECİMİ

        async private void urunAutoComplete_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Only the Enter key starts a lookup; every other key returns at once.
            if (e.KeyChar != '\r') return;

            var q = urunAutoComplete.Text?.Trim();
            if (string.IsNullOrWhiteSpace(q))
            {
                "return txtUrunNull".WriteLog(nameof(urunAutoComplete_KeyPress));
                return;
            }

            // The object returned by Busy is disposed when this block ends, whichever path the
            // lookup takes, including an exception.
            using (this.Busy("Yükleniyor Lütfen Bekleyiniz"))
            {
                try
                {
                    // A null result means the product could not be fetched; the reason is logged,
                    // and the search box is still cleared by the finally block.
                    var myDto = await TryBuildInputsFromTextOrSelection(urunAutoComplete);
                    if (myDto == null)
                    {
                        nameof(TryBuildInputsFromTextOrSelection).WriteLog(nameof(urunAutoComplete_KeyPress));
                        return;
                    }

                    // The barcode and product name from the lookup form a single input, which goes
                    // through the same label flow as the manual button.
                    var inputList = new List<UrunDozDozajInput>
                    {
                        CreateInput(myDto.Barkod, myDto.UrunAdi)
                    };

                    HandleEtiketAkisi(inputList);
                }
                catch (Exception ex)
                {
                    ("KeyPress catch: " + ex.Message).WriteLog(nameof(urunAutoComplete_KeyPress));

                    ClearAutoComplete(urunAutoComplete);
                }
                finally
                {
                    // The search box is cleared after every Enter lookup, whether it succeeded,
                    // returned null or threw.
                    ClearAutoComplete(urunAutoComplete);
                }
            }
        }

        #endregion
        //-------------------------------------------
        #region SAYISAL TEXTEDİT 

      
        private void nmrcAdetMiktari_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) { nmrcAdetMiktari.SelectAll(); }
        /// <summary>
        /// Selecting all the text on click and on focus lets a new number be typed over the old one
        /// without deleting it first.
        /// </summary>
        private void nmrcAdetMiktari_GotFocus(object sender, System.EventArgs e) { nmrcAdetMiktari.SelectAll(); }
        private void nmrcPeriyot_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) { nmrcPeriyot.SelectAll(); }
        private void nmrcPeriyot_GotFocus(object sender, System.EventArgs e) { nmrcPeriyot.SelectAll(); }
        private void nmrcDoz_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) { nmrcDoz.SelectAll(); }
        private void nmrcDoz_GotFocus(object sender, System.EventArgs e) { nmrcDoz.SelectAll(); }
        private void nmrcDozaj_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) { nmrcDozaj.SelectAll(); }
        private void nmrcDozaj_GotFocus(object sender, System.EventArgs e) { nmrcDozaj.SelectAll(); }
        #endregion

        /// <summary>
        /// Fetches a product by the trimmed text of the given box through GetWithRetryAsync, with
        /// retryCount 0 and a 250 ms delay. A null from the helper is logged and returned as null,
        /// which the caller treats as no product. Because of ConfigureAwait(false), the code after
        /// the await may run off the UI thread, and here it only logs and returns.
        /// </summary>
        private async Task<UrunDto> TryBuildInputsFromTextOrSelection(TextEdit t)
        {

            var gelenBarkod = t.Text.Trim();
            var myResult = await GetWithRetryAsync<UrunDto>(() =>
                TorbetixService.Instance.ByBarkodUrunGetir(gelenBarkod, null),
                retryCount: 0,
                delayMs: 250
            ).ConfigureAwait(false);

            if (myResult == null)
            {
                var msg = "Ürün bilgileri getirilirken hata oluştu.";
                msg.WriteLog(nameof(TryBuildInputsFromTextOrSelection));


                return null;
            }
            return myResult;
        }

      
      
        /// <summary>
        /// Each numeric editor is checked again on every value change. Count, period and dose pass
        /// (0, -1), and dosage passes (0, 0).
        /// </summary>
        private void nmrcAdetMiktari_EditValueChanged(object sender, EventArgs e) { nmrcAdetMiktari.NumericValidation(0, -1); }
        private void nmrcPeriyot_EditValueChanged(object sender, EventArgs e) { nmrcPeriyot.NumericValidation(0, -1); }
        private void nmrcDoz_EditValueChanged(object sender, EventArgs e) { nmrcDoz.NumericValidation(0, -1); }
        private void nmrcDozaj_EditValueChanged(object sender, EventArgs e) { nmrcDozaj.NumericValidation(0, 0); }

       


        private void tBarDelay_Scroll(object sender, ScrollEventArgs e) { lblPrePrintDelay.Text = tBarDelay.Value.ToString(); }

        //----------
        //GUNCELLEME
        //----------
        private void BtnGuncelle_Click(object sender, EventArgs e)
        {
           var myForm = new Torbetix.Guncelle.frmTorbetixGuncelle();
            myForm.ShowDialog();
        }

        /// <summary>
        /// Turning the cloud switch on shows only the cloud rows panel, and turning it off brings
        /// back the writer, label and print panels. When it is turned on with _cloudDoz above 2.0
        /// and a non-blank cloud barcode, the label flow runs again with _currentInputList. A
        /// _cloudDoz of exactly 2.0 does not trigger that flow.
        /// </summary>
        private void swchBulut_Toggled(object sender, EventArgs e)
        {
            if (swchBulut.IsOn == true)
            {                
                pnlCloudRows.Visible = true;
                pnlWriterOnly.Visible = false;
                pnlEtiketScreen.Visible = false;
                pnlPrintScreen.Visible = false;
                if(_cloudDoz > 2.0M && string.IsNullOrWhiteSpace(txtCloudBarcode.Text) == false)
                {
                    HandleEtiketAkisi(_currentInputList);
                }
            }
            else
            {

                pnlCloudRows.Visible = false;
                pnlWriterOnly.Visible = true;
                pnlEtiketScreen.Visible = true;
                pnlPrintScreen.Visible = true;
            }
        }

        /// <summary>
        /// The price inquiry program follows the switch: turning the switch on starts it, and
        /// turning it off kills it.
        /// </summary>
        private void swchFiyatSorgu_Toggled(object sender, EventArgs e)
        {
            if (swchFiyatSorgu.IsOn == true)
            {
                killAndStartExe(Torbetix.Data.Extensions.ExeName.PriceInquiryApp, Torbetix.Data.Dto.Enum.ExeOrder.Start_exe);
            }
            else
            {
                killAndStartExe(Torbetix.Data.Extensions.ExeName.PriceInquiryApp, Torbetix.Data.Dto.Enum.ExeOrder.Kill_exe);
            }
        }

        /// <summary>
        /// On closing, the socket server is stopped through StopIfOwner, and the close itself is
        /// never cancelled here.
        /// </summary>
        private void frmTorbetixMain_FormClosing(object sender, FormClosingEventArgs e)
        {
           
           var result = Connection.TorbetixSocketServer.StopIfOwner();
        }
      
    }
}
