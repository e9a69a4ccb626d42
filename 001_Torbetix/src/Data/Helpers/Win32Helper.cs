/*
 * Lists installed printers by querying WMI's Win32_Printer class in the default management scope.
 * It returns one Yazici per printer, carrying only the printer's name.
 */
namespace Torbetix.Data.Helpers
{
    public static class Win32Helper
    {
        public static System.Collections.Generic.List<Model.Dto.Yazici> getYaziciList()
        {
            System.Collections.Generic.List<Model.Dto.Yazici> ySonuc = new System.Collections.Generic.List<Model.Dto.Yazici>();
            System.Management.ManagementScope ms = new System.Management.ManagementScope(System.Management.ManagementPath.DefaultPath);
            // The scope is connected before the searcher below runs its query against it.
            ms.Connect(); // Management nesnesine bağlantı

            System.Management.SelectQuery sq = new System.Management.SelectQuery();
            sq.QueryString = "Select * from win32_Printer"; // Şuan Sistemde Yüklü Olan Printerları SQL benzeri sorgu ile okuyoruz

            System.Management.ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(ms, sq);

            System.Management.ManagementObjectCollection moc = mos.Get();
            foreach (System.Management.ManagementObject mo in moc)
            {
                // Result Olarak gelen mo nesnesi

                Model.Dto.Yazici ytemp = new Model.Dto.Yazici();
                ytemp.yaziciadi = mo["Name"].ToString();
                ySonuc.Add(ytemp);
            }
            // The list is empty when the query returns no printers.
            return ySonuc;
        }
    }
}
