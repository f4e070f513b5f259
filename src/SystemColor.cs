/*
 * Holds shared WinForms colors as public static fields and applies them to grids, buttons and
 * split containers. The formatter methods read the fields each time they are called, so a field
 * changed at run time affects only controls formatted afterwards. ToolbarBackColor and
 * GridTitleColor hold the same light blue.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SelsaRo.U8.Ex.ResourceServer
{
    public class SystemColor
    {
        /// <summary>
        /// Only the static color fields are used; the instance holds no state.
        /// </summary>
        public SystemColor()
        { }

        #region 窗体色彩

        /// <summary>
        /// 单据Grid表格标题的背景色(198, 227, 255)
        /// </summary>
        public static Color ToolbarBackColor = Color.FromArgb(198, 227, 255);
        /// <summary>
        /// 按钮的背景色(Color.FromArgb(212, 208, 200))
        /// </summary>
        public static Color ButtonBackColor = Color.FromArgb(212, 208, 200);

        /// <summary>
        /// Grid表格背影色(Color.White)
        /// </summary>
        public static Color GridBackColor = Color.White;

        /// <summary>
        /// 中框线颜色(Color.White)
        /// </summary>
        public static Color FrameLineColor = Color.White;

        /// <summary>
        /// Grid表格标题背影色(Color.FromArgb(198, 227, 255))
        /// </summary>
        public static Color GridTitleColor = Color.FromArgb(198, 227, 255);

        /// <summary>
        /// 中框背影色(Color.White)
        /// </summary>
        public static Color FrameBackColor = Color.White;

        /// <summary>
        /// 中框Splitter颜色(Color.FromArgb(247, 247, 247)
        /// </summary>
        public static Color SpliterColor = Color.FromArgb(247, 247, 247);

        /// <summary>
        /// 参照Form背景色(Color.FromArgb(214, 211, 206))
        /// </summary>
        public static Color ReferFormBackColor = Color.FromArgb(214, 211, 206);

        /// <summary>
        /// Table表格线色(Color.FromArgb(174, 174, 174))
        /// </summary>
        public static Color GridLineColor = Color.FromArgb(174, 174, 174);
        #endregion


    }

    public class ControlAppearanceFotmtter
    {
        /// <summary>
        /// Table styles carry their own header color, which the DataGrid uses instead of the grid's
        /// when a style applies. So each existing style is recolored as well as the grid. Styles
        /// added after this call keep their own colors.
        /// </summary>
        public static void FormatDataGrid(DataGrid grid)
        {
            foreach (DataGridTableStyle style in grid.TableStyles)
            { 
                style.HeaderBackColor = SystemColor.GridTitleColor;
            }
            grid.HeaderBackColor = SystemColor.GridTitleColor;
            grid.BackColor = SystemColor.GridBackColor;
            grid.GridLineColor = SystemColor.GridLineColor;
            // Besides colors, this also fixes a single-line border and solid grid lines.
            grid.BorderStyle = BorderStyle.FixedSingle;
            grid.GridLineStyle = DataGridLineStyle.Solid;
        }

        /// <summary>
        /// Only the back color changes; all other button properties stay as they were.
        /// </summary>
        public static void FormatButton(Button b)
        {
            b.BackColor = SystemColor.ButtonBackColor;
        }

        /// <summary>
        /// Only the two panels are colored, with FrameBackColor. The splitter bar itself is left
        /// unchanged.
        /// </summary>
        public static void FormatSpliter(SplitContainer s)
        {
            s.Panel1.BackColor = SystemColor.FrameBackColor;
            s.Panel2.BackColor = SystemColor.FrameBackColor;
        }

    }

}
