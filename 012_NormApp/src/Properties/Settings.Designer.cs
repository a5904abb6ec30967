using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Configuration;

#pragma warning disable 1591

[assembly: global::System.Reflection.AssemblyVersionAttribute("1.0.2335.18477")]

namespace NormApp.Properties
{
    /// <summary>
    /// Settings
    /// </summary>
    public class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings m_Value;

        private static object m_SyncObject = new object();

        /// <summary>
        /// Shared settings instance.
        /// </summary>
        public static Settings Value
        {
            get
            {
                if (m_Value == null)
                {
                    lock (m_SyncObject)
                    {
                        if (m_Value == null)
                        {
                            m_Value = new Settings();
                        }
                    }
                }
                return m_Value;
            }
        }

        public Settings()
        {
        }
    }
}
