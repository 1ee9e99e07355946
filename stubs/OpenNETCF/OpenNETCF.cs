// Stand-in for OpenNETCF's Smart Device Framework: only the members the programs call, each
// handing on to the .NET framework.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace OpenNETCF
{
    public static class Enum2
    {
        public static string GetName(Type enumType, object value)
        {
            return Enum.GetName(enumType, value);
        }

        public static object Parse(Type enumType, string value, bool ignoreCase)
        {
            return Enum.Parse(enumType, value, ignoreCase);
        }
    }

    public static class Environment2
    {
        public static OperatingSystem OSVersion
        {
            get { return Environment.OSVersion; }
        }
    }
}

namespace OpenNETCF.Threading
{
    public class NamedMutex
    {
        private readonly Mutex mutex;

        public NamedMutex(bool initiallyOwned, string name)
        {
            mutex = new Mutex(initiallyOwned, name);
        }

        public bool WaitOne()
        {
            return mutex.WaitOne();
        }

        public void ReleaseMutex()
        {
            mutex.ReleaseMutex();
        }
    }
}

namespace OpenNETCF.ToolHelp
{
    public class ProcessEntry
    {
        public int ProcessID { get; private set; }

        /// <summary>
        /// Only ProcessID is filled in here. The real OpenNETCF ProcessEntry comes from a ToolHelp
        /// snapshot and also carries other process details, such as the executable name.
        /// </summary>
        public static ProcessEntry[] GetProcesses()
        {
            return Process.GetProcesses().Select(p => new ProcessEntry { ProcessID = p.Id }).ToArray();
        }
    }
}

namespace OpenNETCF.Diagnostics
{
    public static class ProcessHelper
    {
        public static int GetCurrentProcessID()
        {
            return Process.GetCurrentProcess().Id;
        }
    }

    public class FileVersionInfo
    {
        private readonly System.Diagnostics.FileVersionInfo info;

        private FileVersionInfo(System.Diagnostics.FileVersionInfo info)
        {
            this.info = info;
        }

        public static FileVersionInfo GetVersionInfo(string fileName)
        {
            return new FileVersionInfo(System.Diagnostics.FileVersionInfo.GetVersionInfo(fileName));
        }

        public int FileMajorPart { get { return info.FileMajorPart; } }
        public int FileMinorPart { get { return info.FileMinorPart; } }
        public int FileBuildPart { get { return info.FileBuildPart; } }
        public int FilePrivatePart { get { return info.FilePrivatePart; } }
    }
}

namespace OpenNETCF.Windows.Forms
{
    public static class Application2
    {
        public static string StartupPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar); }
        }
    }
}
