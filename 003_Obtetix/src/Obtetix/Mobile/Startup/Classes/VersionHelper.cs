/*
 * Builds two display version strings once, when the singleton is first used: this updater's own
 * assembly version, and the file version of the application file that ReflectionHandler names. Any
 * failure is swallowed, and a string not yet computed stays at 00.00.00.00.
 */
using System;
using OpenNETCF.Windows.Forms;
using System.IO;
using System.Windows.Forms;
using OpenNETCF.Diagnostics;
using System.Reflection;

namespace Obtetix.Mobile.Startup.Classes
{
    internal sealed class VersionHelper
    {
        #region Class variables ...
        static OpenNETCF.Diagnostics.FileVersionInfo m_ver = null;
        static string m_version = null;
        static string m_updaterVersion = null;
        #endregion Class variables ...

        #region Properties -------------------------------------------------->>

        public string Version
        {
            get { return m_version; }
        }

        public string UpdaterVersion
        {
            get { return m_updaterVersion; }
        }
        #endregion Properties ----------------------------------------------<<

        #region Singleton stuff ...
        private static readonly VersionHelper m_instance = new VersionHelper();
        public static VersionHelper Instance
        {
            get { return m_instance; }
        }
        private VersionHelper()
        {
            getVersionInfo();
        }
        #endregion Singleton stuff ...

        #region Private methods ...

        private void getVersionInfo()
        {
            try
            {
                // Defaults are set first because the empty catch swallows errors; whichever string
                // was not finished when an exception hit keeps this value.
                m_updaterVersion = "00.00.00.00";
                m_version = "00.00.00.00";

                Version v = this.GetType().Assembly.GetName().Version;
                m_updaterVersion = v.Major.ToString("00") + "." + 
                    v.Minor.ToString("00") + "." + 
                    v.Build.ToString("00") + "." + 
                    v.Revision.ToString("00");

                // get the previous version
                string path = OpenNETCF.Windows.Forms.Application2.StartupPath;
                // First use of ReflectionHandler.Instance runs its config load; if that throws,
                // the exception lands in the catch here and Version keeps its default.
                ReflectionHandler rh = ReflectionHandler.Instance;
                string fileToOpen = rh.FileName;
                rh = null;
                // FileName already includes ReflectionHandler's directory; when it is rooted,
                // Path.Combine returns it unchanged and StartupPath plays no part.
                string pathToPrevVersion = Path.Combine(path, fileToOpen);
                m_ver = FileVersionInfo.GetVersionInfo(pathToPrevVersion);
                // Reads the file version resource, which can differ from the assembly version
                // ReflectionHandler.Version reports for the same file.
                m_version = m_ver.FileMajorPart.ToString("00") + "." +
                                m_ver.FileMinorPart.ToString("00") + "." +
                                    m_ver.FileBuildPart.ToString("00") + "." +
                                        m_ver.FilePrivatePart.ToString("00");
            }
            catch
            {
            }
        }

        #endregion Private methods ...
    }
}
