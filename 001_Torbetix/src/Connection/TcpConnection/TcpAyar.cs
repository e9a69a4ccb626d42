using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using RemotableObjects;
using Torbetix.Data;
using Torbetix.Data.Dto;

namespace Torbetix.Connection.TcpConnection
{
    /// <summary>
    /// Connection type, printer PC address and printer used for printing. They start from the
    /// saved settings the first time the class is used.
    /// </summary>
    public static class TcpAyar
    {
        static MyRemotableObject _Sunucu;

        static TcpAyar()
        {
            var ayar = Konfigurasyon.GetInstance().TorbetixAyar;
            _Baglanti = ayar.BaglantiEtiketYazici ?? "";
            _ServerIp = ayar.UzakIpEtiketYazici ?? "";
            _Yazici = ayar.PrinterEtiketYazici ?? "";
        }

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

        /// <summary>
        /// This PC sends its labels to the printer PC (the connection type is an "İstemci" one).
        /// </summary>
        public static bool IsIstemci
        {
            get { return Baglanti.IndexOf("stemci", StringComparison.OrdinalIgnoreCase) >= 0; }
        }

        /// <summary>
        /// Reaches ZalleTra's remoting server on the printer PC.
        /// </summary>
        public static void ClientStarter(string ip)
        {
            if (ChannelServices.GetChannel("tcp") == null)
                ChannelServices.RegisterChannel(new TcpChannel(), false);
            _Sunucu = (MyRemotableObject)Activator.GetObject(typeof(MyRemotableObject), "tcp://" + ip + ":2121/WelvotroPlusHizliButton");
        }

        public static Response<NoResponse> ClienSendNotify(string json)
        {
            try
            {
                _Sunucu.SetMessage(json);
                return Response<NoResponse>.Success();
            }
            catch (Exception ex)
            {
                return Response<NoResponse>.Fail(ex.Message);
            }
        }

        /// <summary>
        /// Writes the connection type, printer PC address and printer into the saved settings.
        /// </summary>
        public static Response<NoResponse> AyarlariKaydet()
        {
            var ayar = Konfigurasyon.GetInstance().TorbetixAyar;
            ayar.BaglantiEtiketYazici = Baglanti;
            ayar.UzakIpEtiketYazici = ServerIp;
            ayar.PrinterEtiketYazici = Yazici;
            return Konfigurasyon.GetInstance().AyarlariKaydet();
        }

        public static void IsClear()
        {
            Baglanti = "";
            ServerIp = "";
            Yazici = "";
        }
    }
}
