/*
 * Runs each library call once on fresh controls and prints what comes back, in a fixed order:
 * install path, icon list, string lookups, control formatting, help paths and viewer calls, then
 * the log. GetInstallPath and CreateImageList read the registry key and icon files that
 * StandInInstaller.Install writes, so the installer must have run first. The last step reads the
 * log file back to show the entry just written.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SelsaRo.U8.Ex.ResourceServer.Example
{
    /// <summary>
    /// Calls each part of the library as a module form would, and prints what comes back.
    /// </summary>
    class Program
    {
        static void Main()
        {
            Console.WriteLine("GetInstallPath: " + InstallInformation.GetInstallPath());
            ImageList images = ResourceHelper.CreateImageList();
            Console.WriteLine("CreateImageList: " + images.Images.Count + " images: " + string.Join(", ", images.Images.Keys.Cast<string>()));

            Console.WriteLine("GetString(Saved): " + ResourceHelper.GetString("Saved"));
            // The two arguments fill the {%1} and {%2} placeholders of the "Range" string in
            // order, giving "Vouchers from 2026-01 to 2026-12".
            Console.WriteLine("GetString(Range, 2026-01, 2026-12): " + ResourceHelper.GetString("Range", new string[] { "2026-01", "2026-12" }));
            // A key with no string returns the key itself, so this prints "Missing".
            Console.WriteLine("GetString(Missing): " + ResourceHelper.GetString("Missing"));

            DataGrid grid = new DataGrid();
            // The print below reads TableStyles[0], so the grid needs one style before
            // FormatDataGrid runs; FormatDataGrid also colours that style's header.
            grid.TableStyles.Add(new DataGridTableStyle());
            ControlAppearanceFotmtter.FormatDataGrid(grid);
            Console.WriteLine("FormatDataGrid: header " + grid.HeaderBackColor + ", table style header " + grid.TableStyles[0].HeaderBackColor
                + ", back " + grid.BackColor + ", lines " + grid.GridLineColor);
            Button button = new Button();
            ControlAppearanceFotmtter.FormatButton(button);
            Console.WriteLine("FormatButton: " + button.BackColor);
            SplitContainer split = new SplitContainer();
            ControlAppearanceFotmtter.FormatSpliter(split);
            Console.WriteLine("FormatSpliter: " + split.Panel1.BackColor + ", " + split.Panel2.BackColor);

            Console.WriteLine("HelpURL: " + Helper.HelpURL);
            Console.WriteLine("GetHelpURL(IM): " + Helper.GetHelpURL("IM"));
            Console.WriteLine("GetHelpURL(GL): " + Helper.GetHelpURL("GL"));
            Console.WriteLine("ShowHelp(101) and ShowHelp(102, IM):");
            Helper.ShowHelp(button, 101);
            // With system ID "IM" the viewer gets topic 102.htm of IM_zh-CN.chm, as HelperTests
            // checks for topic 12.
            Helper.ShowHelp(button, 102, "IM");

            Helper.Log("example run");
            // Log appends to this fixed file, so its last line is the entry just written, of the
            // form "Date:... INFO:example run".
            string[] log = File.ReadAllLines(@"C:\U8SOFT\CKGL\LOG.TXT");
            Console.WriteLine("Log: " + log[log.Length - 1]);
        }
    }
}
