/*
 * Turns a product chosen in urunAutoComplete2 into a shelf price label, and sends prescription
 * labels to the printer. Both product handlers end up with a barcode and a product name. They fill
 * a RafEtiketDto and look up the price through DataProviderFactory.Current. They then add either a
 * crtEtiketFiyatIthal or a crtEtiketFiyatYerli control to flowRfEtiket, depending on chkRafYerli.
 * The Enter-key path gets its barcode and name from TryBuildInputsFromTextOrSelection, which also
 * resolves typed text. The print button collects the active crtEtiketElden controls from
 * flowRecete and hands them to PrintOperation.Print.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Torbetix.ComponentClass.AutoComplete2;
using Torbetix.ComponentClass.Karekod;
using Torbetix.ControlShared;
using Torbetix.Data;
using Torbetix.Data.DbDto;
using Torbetix.Data.Dto;
using Torbetix.Data.Helpers;
using Torbetix.EtiketUserControl;
using Torbetix.Model;
using Torbetix.Model.Dto;

namespace Torbetix
{
    public partial class frmTorbetixMain : Form
    {
        /// <summary>
        /// Runs when a list row is picked. If the selected row is not a DbUrunDto, it logs and
        /// returns before the busy indicator is shown.
        /// </summary>
        private async void urunAutoComplete2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                var urun = urunAutoComplete2.GetSelectedDataRow() as DbUrunDto;
                if (urun == null)
                {
                    Extensions.WriteLog("return urunNull ", "urunAutoComplete2_EditValueChanged");
                    return;
                }
                // The busy scope is disposed when the block exits, including on exceptions. It
                // stays up for the whole awaited price lookup.
                using (UiHelpers.Busy(this, "Yükleniyor Lütfen Bekleyiniz"))
                {
                    // The value from Bir_Barkodu_Al is both the printed barcode and the key for
                    // the price lookup.
                    string teBarkod = urun.barkod.Bir_Barkodu_Al();

                    RafEtiketDto etiketDto = new RafEtiketDto()
                    {
                        UrunAdi = urun.urun_adi,
                        Barkod = teBarkod,
                        Adet = 1,
                        FiyatKdv = "(Kdv Dahil)",
                    };
                    // The origin country is filled only for non-domestic labels. The same checkbox
                    // decides the label control further down.
                    if (chkRafYerli.Checked == false)
                    {
                        etiketDto.MenseiUlke = txtUrunRafMenseiUlke.Text;
                    }
                    var respFiyat = await DataProviderFactory.Current.getUrunFiyat(teBarkod);
                    // If the price lookup fails, the label is still added, but Fiyat and
                    // FiyatTarihi stay unset and only a log entry records why.
                    if (respFiyat.Status == true)
                    {
                        etiketDto.Fiyat = respFiyat.Data.Psf + " ₺";
                        // The date is shown as two-digit day, two-digit month and four-digit year,
                        // separated by dots. If GecerlilikTarihi cannot be converted,
                        // Convert.ToDateTime throws, the outer catch logs it, and no label is
                        // added.
                        etiketDto.FiyatTarihi = "Tarih:" + String.Format("{0:dd.MM.yyyy}", Convert.ToDateTime(respFiyat.Data.GecerlilikTarihi));
                    }
                    else
                    {
                        Extensions.WriteLog("getUrunFiyat : " + respFiyat.Aciklama, "urunAutoComplete2_EditValueChanged");
                    }
                    // An unchecked box gives the imported-label control and a checked box gives
                    // the domestic one. Each new control is appended after any labels already in
                    // flowRfEtiket.
                    if (chkRafYerli.Checked == false)
                    {
                        var op = new crtEtiketFiyatIthal(etiketDto);
                        flowRfEtiket.Controls.Add(op);
                    }
                    else
                    {
                        var op = new crtEtiketFiyatYerli(etiketDto);
                        flowRfEtiket.Controls.Add(op);
                    }
                }
            }
            catch (Exception ex)
            {
                // An async void handler has no caller to rethrow to, so the failure is logged.
                Extensions.WriteLog("Hata : " + ex.Message, "urunAutoComplete2_EditValueChanged");
            }
        }

        /// <summary>
        /// Reacts only to Enter (character 13). Blank or whitespace-only text is logged and ignored
        /// before the busy scope starts.
        /// </summary>
        private async void urunAutoComplete2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != Convert.ToChar(13))
                return;
            var txt = (urunAutoComplete2.Text ?? "").Trim();
            if (txt == "")
            {
                Extensions.WriteLog("return txtUrunNull ", "urunAutoComplete2_KeyPress");
                return;
            }
            using (UiHelpers.Busy(this, "Yükleniyor Lütfen Bekleyiniz"))
            {
                try
                {
                    // A null result means nothing usable was resolved. The early return still
                    // passes through the finally block below, which clears the box.
                    var urun = await TryBuildInputsFromTextOrSelection(urunAutoComplete2);
                    if (urun == null)
                    {
                        Extensions.WriteLog("TryBuildInputsFromTextOrSelection", "urunAutoComplete2_KeyPress");
                        return;
                    }
                    RafEtiketDto etiketDto = new RafEtiketDto()
                    {
                        UrunAdi = urun.UrunAdi,
                        Barkod = urun.Barkod,
                        Adet = 1,
                        FiyatKdv = "(Kdv Dahil)",
                    };
                    if (chkRafYerli.Checked == false)
                    {
                        etiketDto.MenseiUlke = txtUrunRafMenseiUlke.Text;
                    }
                    var respFiyat = await DataProviderFactory.Current.getUrunFiyat(urun.Barkod);
                    if (respFiyat.Status == true)
                    {
                        etiketDto.Fiyat = respFiyat.Data.Psf + " ₺";
                        etiketDto.FiyatTarihi = "Tarih:" + String.Format("{0:dd.MM.yyyy}", Convert.ToDateTime(respFiyat.Data.GecerlilikTarihi));
                    }
                    else
                    {
                        Extensions.WriteLog("getUrunFiyat : " + respFiyat.Aciklama, "urunAutoComplete2_KeyPress");
                    }
                    if (chkRafYerli.Checked == false)
                    {
                        var op = new crtEtiketFiyatIthal(etiketDto);
                        flowRfEtiket.Controls.Add(op);
                    }
                    else
                    {
                        var op = new crtEtiketFiyatYerli(etiketDto);
                        flowRfEtiket.Controls.Add(op);
                    }
                }
                catch (Exception ex)
                {
                    Extensions.WriteLog("Hata : " + ex.Message, "urunAutoComplete2_KeyPress");
                }
                finally
                {
                    // Clears the autocomplete after success, failure or an unresolved input, so
                    // the next scan starts empty. This runs before the busy scope is disposed.
                    ClearAutoComplete(urunAutoComplete2);
                }
            }
        }

        /// <summary>
        /// Resolves input in a fixed order. A selected DbUrunDto row wins over the typed text.
        /// Otherwise the text decides how the barcode is found, and every lookup failure gives
        /// null.
        /// </summary>
        private async Task<UrunDto> TryBuildInputsFromTextOrSelection(TebAutoComplete2 ac)
        {
            var selectedRow = ac.GetSelectedDataRow() as DbUrunDto;
            if (selectedRow != null)
            {
                return new UrunDto { Barkod = selectedRow.barkod.Bir_Barkodu_Al(), UrunAdi = selectedRow.urun_adi };
            }

            // A null Text yields a null txt, which IsNullOrEmpty treats the same as empty.
            var txt = ac.Text?.Trim();
            if (string.IsNullOrEmpty(txt))
            {
                Extensions.WriteLog("return txtUrunNull", "TryBuildInputsFromTextOrSelection");
                return null;
            }

            // Text starting with "0" is split by length. Text longer than 13 characters is parsed
            // as a Karekod and its GTIN becomes the barcode. Exactly 13 characters are used as the
            // barcode directly. Anything shorter returns null without a log entry.
            if (txt.StartsWith("0"))
            {
                if (txt.Length > 13)
                {
                    var log = "03 - 02 - 01 -";
                    Extensions.WriteLog(log, "TryBuildInputsFromTextOrSelection");
                    Karekod karekod = new Karekod(txt);
                    var gt = karekod.GTIN.ToString();
                    // The product name is looked up by the GTIN string, not by the full scanned
                    // text, and that GTIN is what later drives the price lookup.
                    var respUrunAdi = await DataProviderFactory.Current.getUrunAdi(gt);
                    if (!respUrunAdi.Status)
                    {
                        Extensions.WriteLog("getUrunAdi - (Length>13) gtin:" + gt, "TryBuildInputsFromTextOrSelection");
                        return null;
                    }
                    return new UrunDto { Barkod = gt, UrunAdi = respUrunAdi.Data };
                }
                else if (txt.Length == 13)
                {
                    var respUrunAdi = await DataProviderFactory.Current.getUrunAdi(txt);
                    if (!respUrunAdi.Status)
                    {
                        Extensions.WriteLog("getUrunAdi - (Length>13) text:" + txt, "TryBuildInputsFromTextOrSelection");
                        return null;
                    }
                    return new UrunDto { Barkod = txt, UrunAdi = respUrunAdi.Data };
                }
                return null;
            }
            else
            {
                // Text not starting with "0" is sent unchanged to getUrunAdi and becomes the
                // barcode only if a name is found.
                var respUrunAdi = await DataProviderFactory.Current.getUrunAdi(txt);
                if (!respUrunAdi.Status)
                {
                    Extensions.WriteLog("getUrunAdi - (respUrunAdi)" + txt, "TryBuildInputsFromTextOrSelection");
                    return null;
                }
                return new UrunDto { Barkod = txt, UrunAdi = respUrunAdi.Data };
            }
        }

        /// <summary>
        /// Builds the print list only from flowRecete children whose Name is "crtEtiketElden" and
        /// whose IsActive returns true. They are taken in the panel's control order.
        /// </summary>
        private async void btnRcYazdir_Click(object sender, EventArgs e)
        {
            List<EtiketBilgisi> BilgiList = new List<EtiketBilgisi>();
            if (flowRecete.Controls.Count > 0)
            {
                foreach (Control item in flowRecete.Controls)
                {
                    if (item.Name == "crtEtiketElden")
                    {
                        var control = (crtEtiketElden)item;
                        if (control.IsActive())
                        {
                            var bilgi = control.getEtiketBilgi();
                            BilgiList.Add(bilgi);
                        }
                    }
                }
            }
            // Print is called even when the list is empty. A failed result is shown in an
            // information dialog, and success gives no message.
            var resultPrint = await PrintOperation.Print(BilgiList);
            if (resultPrint.Status == false)
            {
                TorbetixDialog.Show(resultPrint.Aciklama, "Bilgilendirme", TorbetixDialog.Buttons.OK, TorbetixDialog.IconType.Information);
            }
        }
    }
}
