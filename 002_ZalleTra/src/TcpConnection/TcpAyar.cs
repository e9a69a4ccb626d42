using System.Collections.Generic;
using ZalleTra.Data;

namespace ZalleTra.TcpConnection
{
    public static class TcpAyar
    {
        static string _Baglanti = "";
        public static string Baglanti
        {
            get { return _Baglanti; }
            set
            {
                _Baglanti = value;
            }
        }
        static bool? _HIZLIMOD = null;
        static string _ServerIp = "";
        public static string ServerIp
        {
            get { return _ServerIp; }
            set
            {
                _ServerIp = value;
            }
        }
        static string _Yazici = "";
        public static string Yazici
        {
            get { return _Yazici; }
            set
            {
                _Yazici = value;
            }
        }
        public static bool HIZLIMOD
        {
            get
            {
                if (_HIZLIMOD == null)
                    _HIZLIMOD = Konfigurasyon.GetInstance().TorbetixAyar.HizliMod;

                return _HIZLIMOD.GetValueOrDefault(true);
            }
        }

        public static void IsClear()
        {
            Baglanti = "";
            ServerIp = "";
            Yazici = "";
        }
    }
}
