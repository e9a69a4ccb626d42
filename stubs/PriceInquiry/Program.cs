// Stands in for the price-inquiry program that the "Fiyat Sorgu" switch of Torbetix starts and
// stops: a window that stays open until it is closed or killed.
using System;
using System.Windows.Forms;

static class Program
{
    [STAThread]
    static void Main()
    {
        Application.Run(new Form { Text = "Fiyat Sorgu", Width = 320, Height = 120 });
    }
}
