// Replacement for the maker's TGMTcs library (not served): the program's key in the current
// user's registry.
using Microsoft.Win32;

namespace TGMTcs
{
    public class TGMTregistry
    {
        static TGMTregistry m_instance;

        public static TGMTregistry GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new TGMTregistry();
            }
            return m_instance;
        }

        /// <summary>
        /// Opens HKCU\Software\appName, creating it on the first start.
        /// </summary>
        public void Init(string appName)
        {
            Registry.CurrentUser.CreateSubKey(@"Software\" + appName);
        }
    }
}
