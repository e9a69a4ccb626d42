namespace RemotableObjects
{
    /// <summary>
    /// Receives each text a client sends to the printer PC (see Cache).
    /// </summary>
    public interface IObserver
    {
        void Notify(string text);
    }
}
