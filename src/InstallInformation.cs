/*
 * Reads the install directory from the default value of a fixed HKEY_LOCAL_MACHINE key. It throws
 * ApplicationException when the key or its value is absent. ResourceHelper uses the result to find
 * icon files.
 */
using System;
using Microsoft.Win32;

namespace SelsaRo.U8.Ex.ResourceServer
{
    public class InstallInformation  
    {
        public static string GetInstallPath()
        {
            RegistryKey regKey = Registry.LocalMachine.OpenSubKey(@"Software\selsaro\wf\v8.700\install\CurrentInstPath");
            if (regKey == null)
            {
                throw new ApplicationException("U8 do not install.");
            }
            object value = regKey.GetValue("");
            // The key is closed before the null check, so it is released on both paths.
            regKey.Close();
            if (value == null)
            {
                throw new ApplicationException("U8 do not install.");
            }

            return value.ToString();
        }

    }
}
