using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Torbetix.Tests
{
    /// <summary>
    /// Mono's WindowsFormsSynchronizationContext posts every continuation through one control, made
    /// on the thread that first used it, and xunit may run the next test class on another thread,
    /// where those continuations would never run. Each window test class makes that control anew
    /// on its own thread.
    /// </summary>
    static class UiThread
    {
        public static void Bagla()
        {
            var control = new Control();
            control.CreateControl();
            typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, control);
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }
    }
}
