using System.Text;
using System.Globalization;
using System.Reflection;
using System.Resources;
namespace LinkResourceLibrary
{
    // This class handles all resource related things.
    // Main objective of this class is to do the string insertion into the common GUI.
    // GlobalizationResourceMgr is concerned about the resource to be used
    // and extracting the string.
    //
    // ### Only one instance can be created and used at anytime.
    // ### Call CreateI18NInstance to get it and GetI18NString to read a string.
    // ### Call ChangeUICulture after the culture of the current thread has changed.
    
    public class GlobalizationResourceMgr
    {
        private static GlobalizationResourceMgr m_ObjGblRsrMgr;
        private static bool m_IsInstanceCreated = false;
        private ResourceManager m_ResrMgr;
        private CultureInfo m_CultureInfo;
        private string m_strBaseName = "LinkResourceLibrary.LinkGlobalResource";
        
        // Singleton pattern implementation
        private GlobalizationResourceMgr()
        {
            // The culture is captured once here, and strings keep using it until ChangeUICulture
            // is called, even after the thread culture changes.
            m_CultureInfo = CultureInfo.CurrentUICulture;
            // Resources are looked up by this base name in the assembly that contains this class.
            m_ResrMgr = new ResourceManager(m_strBaseName, Assembly.GetExecutingAssembly());
        }

        public static GlobalizationResourceMgr CreateI18NInstance()
        {
            if (!m_IsInstanceCreated)
            {
                m_ObjGblRsrMgr = new GlobalizationResourceMgr();
                m_IsInstanceCreated = true;
            }
            return m_ObjGblRsrMgr;
        }

        public string GetI18NString(string key)
        {
            string strReturnValue = m_ResrMgr.GetString(key, m_CultureInfo);
            // A key with no entry for this culture or its fallbacks returns the key itself, so a
            // missing translation shows the key text instead of null.
            if (strReturnValue == null)
                strReturnValue = key;
            return strReturnValue;
        }

        public void ChangeUICulture()
        {
            m_CultureInfo = CultureInfo.CurrentUICulture;
        }
    }
}
