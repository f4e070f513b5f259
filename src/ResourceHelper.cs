/*
 * Looks up localized strings in this library's embedded Strings resource, returning the lookup key
 * itself when no text is found. It also builds one 16x16 ImageList of named toolbar icons, read
 * from the install folder that InstallInformation finds in the registry. The static constructor
 * creates the ResourceManager before any member runs. The icons load on the first CreateImageList
 * call, and later calls hand back that same cached instance.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using System.Drawing;


namespace SelsaRo.U8.Ex.ResourceServer
{
    public class ResourceHelper
    {
        /// <summary>
        /// Created once by the static constructor and shared by both GetString overloads.
        /// </summary>
        static ResourceManager m_resourceManager;
        /// <summary>
        /// Stays null until a CreateImageList call has loaded every icon.
        /// </summary>
        static ImageList images = null;

        /// <summary>
        /// The strings resource is looked up in this library's own assembly, whichever assembly
        /// first triggers this static constructor.
        /// </summary>
        static ResourceHelper()
        {
            m_resourceManager = new ResourceManager("SelsaRo.U8.Ex.ResourceServer.Strings", typeof(ResourceHelper).Assembly);
        }

        public static string GetString(string name)
        {
            string s = string.Empty;
            try
            {
                s = m_resourceManager.GetString(name);
                // A missing or empty resource yields the key name, so callers always get
                // displayable text.
                if (string.IsNullOrEmpty(s))
                    s = name;
            }
            catch (Exception)
            {
                // Any lookup failure also falls back to the key name.
                s = name;
            }
            return s;
        }

        /// <summary>
        /// Looks up the text like the one-argument overload, then fills in 1-based placeholders
        /// written as {%n}.
        /// </summary>
        public static string GetString(string name, string[] args)
        {
            string s = string.Empty;
            try
            {
                s = m_resourceManager.GetString(name);
                
                // When the key has no text, the key name is returned and no substitution is done.
                if (string.IsNullOrEmpty(s))
                    s = name;
                else
                {
                    string format;
                    // Placeholder n takes args[n-1]. For example, "Saved {%1} of {%2}" with args
                    // "3" and "5" becomes "Saved 3 of 5". Placeholders with no matching argument
                    // stay as written, and a null args array ends in the catch, which returns the
                    // key name.
                    for (int i = 1; i <= args.Length; i++)
                    {
                        format = "{%" + i.ToString() + "}";
                        s = s.Replace(format, args[i - 1]);
                    }
                }

            }
            catch (Exception)
            {
                s = name;
            }
            return s;
        }

        public static ImageList CreateImageList()
        {
            if (images == null)
            {
                // GetInstallPath throws when the product is not installed, and a Bitmap throws
                // when its file is missing. Either exception reaches the caller with the cache
                // still null, so the next call tries again.
                string path = InstallInformation.GetInstallPath() + "\\CKGL\\icon\\";
                // Filled as a local list, so the cached field is set only once every icon has loaded.
                ImageList images = new ImageList();
                images.ImageSize = new Size(16, 16);
                images.Images.Add("print", new Bitmap(path + "print.gif"));
                images.Images.Add("preview", new Bitmap(path + "preview.gif"));
                images.Images.Add("output", new Bitmap(path + "Output.gif"));
                images.Images.Add("add", new Bitmap(path + "add.gif"));
                images.Images.Add("generate", new Bitmap(path + "BottomBorder.ico"));
                images.Images.Add("delete", new Bitmap(path + "delete.gif"));
                
                images.Images.Add("modify", new Bitmap(path + "modify.gif"));
                images.Images.Add("save",new Bitmap(path+"save.ico"));
                images.Images.Add("cancel", new Bitmap(path + "Cancel.gif"));
                images.Images.Add("voucher", new Bitmap(path + "setting.gif"));
                images.Images.Add("sync", new Bitmap(path + "synced.gif"));
                images.Images.Add("refresh", new Bitmap(path + "refresh.gif"));
                images.Images.Add("audit", new Bitmap(path + "Approve.gif"));
                images.Images.Add("unaudit", new Bitmap(path + "Unapprove.gif"));
                
                images.Images.Add("tofirst", new Bitmap(path + "first page.gif"));
                images.Images.Add("toprevious", new Bitmap(path + "previous page.gif"));
                images.Images.Add("tonext", new Bitmap(path + "next page.gif"));
                images.Images.Add("tolast", new Bitmap(path + "last page.gif"));
                images.Images.Add("uniquery", new Bitmap(path + "search.gif"));
                images.Images.Add("help", new Bitmap(path + "help.gif"));
                images.Images.Add("exit", new Bitmap(path + "exit.gif"));
                ResourceHelper.images = images;
            }
            // Every caller receives the same shared ImageList, keyed by names such as "save" or
            // "exit".
            return images;
        }

    }
}
