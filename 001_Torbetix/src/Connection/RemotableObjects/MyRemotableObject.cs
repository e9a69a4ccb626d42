using System;

namespace RemotableObjects
{
    /// <summary>
    /// The object ZalleTra publishes over .NET Remoting (tcp://host:2121/WelvotroPlusHizliButton);
    /// Torbetix on a client PC sends its label list through it.
    /// </summary>
    public class MyRemotableObject : MarshalByRefObject
    {
        public void SetMessage(string text)
        {
            Cache.SetMessage(text);
        }
    }
}
