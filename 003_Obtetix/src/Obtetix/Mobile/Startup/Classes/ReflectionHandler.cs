/*
 * Reads launch settings from the XML config beside the running executable, then loads the named
 * assembly by path, creates the configured class and calls its configured method. The single
 * instance is built during static initialization and its constructor reads the config at once,
 * while the assembly loads only on the first Version read or LaunchApp call.
 */
using System;
using System.Xml;
using System.IO;
using System.Reflection;

namespace Obtetix.Mobile.Startup.Classes
{
	internal sealed class ReflectionHandler
	{
		private ReflectionHandler()
		{
			init();
		}

		#region Fields ------------------------------------------------------
		private static string m_appClass = null; 
		private static string m_appPath = null;
		private static string m_fileName = null;
		private static string m_method = null;
		private static Assembly m_ass = null;
		private static string m_version = null;
		private static string m_product = null;
		#endregion Fields ---------------------------------------------------------
		#region Properties --------------------------------------------------------
		static public ReflectionHandler Instance
		{
			get { return m_instance; }
		}

		public string ProductName
		{
			get { return m_product;	}
		}

		public string Version
		{
			get 
			{
				if (m_ass == null)
					loadAssembly();
				
				return m_version; 
			}
		}

		public string Path
		{
			get { return m_appPath; }
		}

		#endregion Properties ---------------------------------------------------------
		public void LaunchApp()
		{
            try
            {
                // load assembly
                if (m_ass == null)
                    loadAssembly();

                // get type of class to launch
                Type appType = m_ass.GetType(m_appClass);
                // If the class name is not found in the assembly, nothing is launched and no error
                // is reported.
                if (appType != null)
                {
                    // create an instance
                    object app = Activator.CreateInstance(appType);

                    // get the method to call
                    MethodInfo info = appType.GetMethod(m_method);

                    // launch the method
                    info.Invoke(app, null);
                }
            }
            catch (Exception ex)
            {
                // Failures in loading, creating or invoking, including a method name that matches
                // nothing, end here rather than escaping.
                AppController.ShowError(ex, "An error occurred launching the application:\r\n");
            }
		}
		public string FileName 
		{
			get { return m_fileName; }
		}

		#region Private methods
		private void init()
		{
			loadSettings();
		}

		private void loadSettings()
		{
			XmlDocument doc = new XmlDocument();
			
			string exe = Assembly.GetExecutingAssembly().Location;
			// Swaps the last four characters for .config, so \Program Files\App\Startup.exe gives
			// \Program Files\App\Startup.config.
			string configFile = exe.Substring(0, exe.Length - 4) + ".config";
			m_appPath = System.IO.Path.GetDirectoryName(exe);
			try
			{
				// loadFrom file
                doc.Load(configFile);

				XmlNodeList nl = doc.SelectNodes("//add");

				foreach(XmlNode n in nl)
				{
					// A repeated key overwrites the earlier value; unknown keys are ignored.
					if(n.Attributes.GetNamedItem("key").Value.Equals("LaunchAppClass"))
					{
						string val = n.Attributes.GetNamedItem("value").Value;
						// Splits at the first comma without trimming: MyApp.Main,MyApp.dll gives
						// class MyApp.Main and file MyApp.dll under the application directory;
						// with no comma both stay null.
						int idx = val.IndexOf(",");
						if(idx > -1)
						{
							m_appClass = val.Substring(0, idx);
							m_fileName = System.IO.Path.Combine(m_appPath, val.Substring(idx + 1));
						}
					}
					else if(n.Attributes.GetNamedItem("key").Value.Equals("LaunchMethod"))
					{
						m_method = n.Attributes.GetNamedItem("value").Value;
					}
					else if(n.Attributes.GetNamedItem("key").Value.Equals("ProductName"))
					{
						m_product = n.Attributes.GetNamedItem("value").Value;
					}
				}
			}
			catch
			{
				// Rethrown, so a missing or malformed config escapes the constructor and the
				// static initialization behind Instance fails.
				throw;
			}
		}

		private void loadAssembly()
		{
			try
			{
                m_ass = Assembly.LoadFrom(m_fileName);
				Version v = m_ass.GetName().Version;
				m_version = v.Major.ToString("00") + "." +
					v.Minor.ToString("00") + "." +
					v.Build.ToString("00") + "." +
					v.Revision.ToString("00");
			}
			catch
			{
				throw;
			}
		}
		#endregion Private methods
		#region Singleton implementation

		/// <summary>
		/// Must stay below the static fields, since initializers run in textual order; placed
		/// first, the constructor's settings would be wiped by the later null initializers.
		/// </summary>
		private static readonly ReflectionHandler m_instance = new ReflectionHandler();

		#endregion Singleton implementation
	}

}
