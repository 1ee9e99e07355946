/*
 * Runs ExternalAppLauncher.exe under mono and checks its contract. Given a process id, a cab path,
 * a program path and a component name, it waits for that process to end, installs the cab with
 * /noui /silent, and starts the program with the launcher's own process id. A wrong argument count
 * makes Main return at once.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Xunit;

namespace Obtetix.Tests
{
    public class LauncherTests
    {
        static readonly string Launcher = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExternalAppLauncher.exe");

        [Fact]
        public void WaitsForTheProcessThenInstallsAndStartsTheProgramWithItsOwnPid()
        {
            string dir = Path.Combine(Path.GetTempPath(), "launcher-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string cab = Path.Combine(dir, "Component.cab");
            string program = Path.Combine(dir, "program.sh");
            string output = Path.Combine(dir, "program.out");
            File.WriteAllText(program, "#!/bin/sh\necho \"$*\" > " + output + "\n");
            Process.Start("chmod", "+x " + program).WaitForExit();

            // sleep 2 is still running when the launcher starts, so HasExited afterwards shows
            // that the launcher waited for it.
            Process waited = Process.Start("sleep", "2");
            var info = new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\" \"{3}\" Component", Launcher, waited.Id, cab, program));
            info.UseShellExecute = false;
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            Process launcher = Process.Start(info);
            Assert.True(launcher.WaitForExit(30000));

            Assert.True(waited.HasExited, "the launcher went on before the process ended");
            Assert.Contains("/noui /silent " + cab, File.ReadAllText("/windows/wceload.log"));
            // program.sh writes its arguments to program.out, so that file must hold the
            // launcher's pid alone.
            Assert.Equal(launcher.Id.ToString(), File.ReadAllText(output).Trim());
        }

        [Fact]
        public void WrongArgumentCountEndsAtOnce()
        {
            // Main is static and non-public, so it is called by reflection inside this process.
            // Three arguments and zero arguments must both return within a second.
            MethodInfo main = Assembly.LoadFrom(Launcher).GetType("Obtetix.Mobile.PostExitLauncher.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            var watch = Stopwatch.StartNew();
            main.Invoke(null, new object[] { new[] { "1", "a.cab", "b" } });
            main.Invoke(null, new object[] { new string[0] });
            Assert.True(watch.ElapsedMilliseconds < 1000);
        }
    }
}
