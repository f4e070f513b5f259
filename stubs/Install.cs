// Stand-in for the ERP's installer, a host program that is not rebuilt. It records a stand-in
// install's absolute path as the default value of the key that InstallInformation.GetInstallPath
// reads (Mono keeps that registry in files, in the folder MONO_REGISTRY_PATH names), and copies
// the blank placeholder icons of icon/ beside it to <install path>\CKGL\icon\<name>, where
// ResourceHelper.CreateImageList opens them. On Linux that path is one file name, backslashes
// and all, in the folder that holds the install path.
using System;
using System.IO;
using Microsoft.Win32;

namespace SelsaRo.U8.Ex.ResourceServer.Stubs
{
    public class StandInInstaller
    {
        public const string InstallKey = @"Software\selsaro\wf\v8.700\install\CurrentInstPath";

        public static void Main()
        {
            Console.WriteLine("Installed at " + Install());
        }

        /// <summary>
        /// Installs at U8 beside the running program and returns that path.
        /// </summary>
        public static string Install()
        {
            string installPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "U8");
            string iconPath = installPath + "\\CKGL\\icon\\";
            Directory.CreateDirectory(Path.GetDirectoryName(iconPath));
            foreach (string icon in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "icon")))
                File.Copy(icon, iconPath + Path.GetFileName(icon), true);

            RegistryKey regKey = Registry.LocalMachine.CreateSubKey(InstallKey);
            regKey.SetValue("", installPath);
            regKey.Close();
            return installPath;
        }
    }
}
