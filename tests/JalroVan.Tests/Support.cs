using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalroVan.Tests
{
    /// <summary>Reaches the program's private members and the repository's files.</summary>
    static class Support
    {
        const BindingFlags ALL = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static readonly string Root = FindRoot();
        public static readonly string Sample = Path.Combine(Root, "stubs", "sample.cfg");

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "run.sh")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, ALL).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, ALL).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, ALL).SetValue(target, value);
        }

        /// <summary>Value of the private enum nested in frmConfig, e.g. Enum("VMResp", "MATCH").</summary>
        public static object Enum(string type, string name)
        {
            return System.Enum.Parse(typeof(frmConfig).GetNestedType(type, BindingFlags.NonPublic), name);
        }

        public static string TempCopy(string file)
        {
            string copy = Path.GetTempFileName();
            File.Copy(file, copy, true);
            return copy;
        }

        /// <summary>Runs a command in its own process group; the group is ended if it outlives the limit.</summary>
        public static int Run(string args, string vmConfig, out string output)
        {
            ProcessStartInfo info = new ProcessStartInfo("setsid", args);
            info.UseShellExecute = false;
            info.RedirectStandardError = true;
            info.EnvironmentVariables["VM_CONFIG"] = vmConfig;
            using (Process p = Process.Start(info))
            {
                var err = p.StandardError.ReadToEndAsync();
                if (!p.WaitForExit(120000))
                {
                    Process.Start("kill", "-KILL -- -" + p.Id).WaitForExit();
                    p.WaitForExit();
                }
                output = err.Result;
                return p.ExitCode;
            }
        }
    }

    /// <summary>
    /// Answers every MessageBox shown while it lives with the given result, and keeps the texts
    /// shown; nobody clicks in CI.
    /// </summary>
    public sealed class MessageBoxAnswer : IDisposable
    {
        public readonly List<string> Shown = new List<string>();
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        public MessageBoxAnswer(System.Windows.Forms.DialogResult answer)
        {
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (System.Windows.Forms.Form open in System.Windows.Forms.Application.OpenForms)
                {
                    if (open.GetType().Name == "MessageBoxForm" && open.Visible)
                    {
                        Shown.Add(Support.Get<string>(open, "msgbox_text"));
                        open.DialogResult = answer;
                        return;
                    }
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    /// <summary>
    /// Puts the gauge pictures in image/ beside the test host, where frmEngineParm looks for them
    /// (Application.StartupPath), for as long as a test needs them.
    /// </summary>
    public sealed class ImagesBesideHost : IDisposable
    {
        readonly string image = Path.Combine(System.Windows.Forms.Application.StartupPath, "image");
        readonly bool made;

        public ImagesBesideHost()
        {
            if (Directory.Exists(image))
                return;
            made = true;
            Directory.CreateDirectory(image);
            foreach (string bmp in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "image")))
                File.Copy(bmp, Path.Combine(image, Path.GetFileName(bmp)));
        }

        public void Dispose()
        {
            if (made)
                Directory.Delete(image, true);
        }
    }

    /// <summary>
    /// A pty pair made by socat, "COM5" in the working directory for the program and "VM5" for the
    /// VM stand-in, which holds a copy of the sample config.
    /// </summary>
    public sealed class VmLink : IDisposable
    {
        public readonly string Config = Support.TempCopy(Support.Sample);
        readonly Process socat, vm;

        public VmLink()
        {
            File.Delete("COM5");
            File.Delete("VM5");
            socat = Process.Start("socat", "pty,raw,echo=0,link=COM5 pty,raw,echo=0,link=VM5");
            for (int i = 0; i < 50 && !(File.Exists("COM5") && File.Exists("VM5")); i++)
                Thread.Sleep(100);
            string standIn = Path.Combine(Support.Root, "stubs/VMStandIn/bin/Debug/net48/VMStandIn.exe");
            vm = Process.Start("mono", standIn + " VM5 " + Config);
        }

        public void Dispose()
        {
            foreach (Process p in new[] { vm, socat })
            {
                if (!p.HasExited) p.Kill();
                p.WaitForExit();
            }
            File.Delete(Config);
        }
    }
}
