/*
 * Hosts one MyRemotableObject type over .NET Remoting on TCP port 8080 and shows text in a message
 * box. StartServer registers the channel before publishing the service type.
 */
using RemotableObjects;
using System;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;

namespace ZalleTra.TcpConnection.Server
{
    public static class sServer
    {
        static MyRemotableObject remotableObject;
        public static void StartServer()
        {
            remotableObject = new MyRemotableObject();
     
            IDictionary channelProperties = new Hashtable();
            // With rejectRemoteRequests set, the channel accepts only connections from this
            // machine.
            channelProperties["port"] = 8080;
            channelProperties["rejectRemoteRequests"] = true;

            BinaryServerFormatterSinkProvider serverProvider = new BinaryServerFormatterSinkProvider();
            serverProvider.TypeFilterLevel = TypeFilterLevel.Low;

            TcpChannel tcpChannel = new TcpChannel(channelProperties, null, serverProvider);
            ChannelServices.RegisterChannel(tcpChannel);

            RemotingConfiguration.RegisterWellKnownServiceType(
                typeof(MyRemotableObject),
                "WelvotroEtiketHizliBtn",
                WellKnownObjectMode.Singleton);
        }
        public static void Notify(String text)
        {
            // Blocks the calling thread until the box is closed.
            System.Windows.Forms.MessageBox.Show(text);
        }
    }
}
