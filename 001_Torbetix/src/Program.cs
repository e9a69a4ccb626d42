using System;
using System.Windows.Forms;
using Torbetix.Model.Enum;

namespace Torbetix
{
    static class Program
    {
        /// <summary>
        /// Without arguments the main window opens. Arguments are the label blocks ZalleTra
        /// sends; Windows splits them on spaces, so they are joined again. "SagTikMedula" blocks
        /// open the popup as SagTikMedula, ZalleTra's "Medula" blocks as Welvotro.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length == 0)
            {
                Application.Run(new frmTorbetixMain());
                return;
            }
            string arr = string.Join(" ", args);
            var tbt = arr.Contains("[SagTikMedula") ? TorbetixParamType.SagTikMedula : TorbetixParamType.Welvotro;
            Application.Run(new frmPopup(arr, tbt));
        }
    }
}
