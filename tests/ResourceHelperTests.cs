/*
 * Checks string lookup with and without numbered placeholders, then the install path and icon list
 * that depend on the registry key and icon files StandInInstaller.Install writes. The install
 * tests delete the key and an icon, so each one calls Install again before relying on them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using SelsaRo.U8.Ex.ResourceServer.Stubs;
using Xunit;

namespace SelsaRo.U8.Ex.ResourceServer.Tests
{
    public class ResourceHelperTests
    {
        [Fact]
        public void GetStringReadsTheLibrarysStringsAndFallsBackToTheKey()
        {
            Assert.Equal("Voucher saved.", ResourceHelper.GetString("Saved"));
            // An unknown key falls back to the key itself.
            Assert.Equal("Missing", ResourceHelper.GetString("Missing"));
        }

        [Fact]
        public void GetStringWithArgsReplacesNumberedPlaceholders()
        {
            Assert.Equal("Vouchers from 2026-01 to 2026-12", ResourceHelper.GetString("Range", new string[] { "2026-01", "2026-12" }));
            // An empty argument array leaves the placeholders untouched, while null args return
            // the key and not the template.
            Assert.Equal("Vouchers from {%1} to {%2}", ResourceHelper.GetString("Range", new string[0]));
            Assert.Equal("Range", ResourceHelper.GetString("Range", null));
            Assert.Equal("Missing", ResourceHelper.GetString("Missing", new string[0]));
        }
    }

    /// <summary>
    /// Both tests use the one registry key, and the image cache is process-wide, so they stay in
    /// one class, which xunit runs one test at a time.
    /// </summary>
    public class InstallTests
    {
        [Fact]
        public void GetInstallPathReadsTheRecordedPathAndThrowsWithoutIt()
        {
            string installPath = StandInInstaller.Install();
            Assert.Equal(installPath, InstallInformation.GetInstallPath());

            RegistryKey regKey = Registry.LocalMachine.OpenSubKey(StandInInstaller.InstallKey, true);
            // The key first loses its default value and is then deleted outright; in both states
            // GetInstallPath must throw ApplicationException.
            regKey.DeleteValue("");
            regKey.Close();
            Assert.Throws<ApplicationException>(() => InstallInformation.GetInstallPath());
            Registry.LocalMachine.DeleteSubKey(StandInInstaller.InstallKey);
            Assert.Throws<ApplicationException>(() => InstallInformation.GetInstallPath());
        }

        [Fact]
        public void CreateImageListLoadsEveryIconOnceAndRetriesAfterAFailure()
        {
            // Install copies the icons, then removing help.gif makes loading fail.
            File.Delete(StandInInstaller.Install() + "\\CKGL\\icon\\help.gif");
            Assert.ThrowsAny<Exception>(() => ResourceHelper.CreateImageList());

            // Reinstalling restores the icon, and the list then loads, so the failed attempt was
            // not cached.
            StandInInstaller.Install();
            ImageList images = ResourceHelper.CreateImageList();
            // All 21 icons load in this fixed order, keyed by name, each at 16 by 16 pixels.
            Assert.Equal(new string[] { "print", "preview", "output", "add", "generate", "delete", "modify", "save", "cancel",
                "voucher", "sync", "refresh", "audit", "unaudit", "tofirst", "toprevious", "tonext", "tolast", "uniquery", "help", "exit" },
                images.Images.Keys.Cast<string>());
            Assert.All(images.Images.Cast<Image>(), image => Assert.Equal(new Size(16, 16), image.Size));
            // A second call returns the same cached list instance.
            Assert.Same(images, ResourceHelper.CreateImageList());
        }
    }
}
