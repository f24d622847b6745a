using System.Windows.Forms;

namespace FreeVpn.My
{
    /// <summary>
    /// Visual Basic's default form instances: each property gives the one instance of its form,
    /// made anew when there is none or it was disposed (closed).
    /// </summary>
    internal static class MyProject
    {
        internal static class Forms
        {
            private static FreeVpn.Main _Main;
            private static FreeVpn.Update _Update;
            private static FreeVpn.Dns _Dns;
            private static FreeVpn.Proxy _Proxy;

            internal static FreeVpn.Main Main
            {
                get { return Instance(ref _Main); }
            }

            internal static FreeVpn.Update Update
            {
                get { return Instance(ref _Update); }
            }

            internal static FreeVpn.Dns Dns
            {
                get { return Instance(ref _Dns); }
            }

            internal static FreeVpn.Proxy Proxy
            {
                get { return Instance(ref _Proxy); }
            }

            private static T Instance<T>(ref T instance) where T : Form, new()
            {
                if (instance == null || instance.IsDisposed)
                    instance = new T();
                return instance;
            }
        }
    }
}
