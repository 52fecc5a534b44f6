/*
 * Provides one lazily created, shared Settings instance through Value, using double-checked
 * locking on a private lock object so that threads racing on the first read create only one.
 */
namespace RichContent.Properties {
	
	public class Settings : global::System.Configuration.ApplicationSettingsBase {
		
		private static Settings m_Value;
		private static object m_SyncObject = new object();
		public static Settings Value {
			get { 
                if (Settings.m_Value == null) {
                    global::System.Threading.Monitor.Enter(m_SyncObject);
                    try {
                        // Checked again under the lock because another thread may have created the
                        // instance between the first check and entering the lock.
                        if (Settings.m_Value == null) {
                            Settings.m_Value = new Settings();
                        }
                    }
                    finally {
                        global::System.Threading.Monitor.Exit(m_SyncObject);
                    }
                }
                return Settings.m_Value;
			}
		}
    }
}
