/*
 * Checks that each ControlAppearanceFotmtter call sets its control's colours and styles to the
 * matching SystemColor palette values, for a data grid, a button and a split container in turn.
 */
using System.Windows.Forms;
using Xunit;

namespace SelsaRo.U8.Ex.ResourceServer.Tests
{
    public class ControlAppearanceFotmtterTests
    {
        [Fact]
        public void FormatCallsPutThePaletteOnTheirControls()
        {
            DataGrid grid = new DataGrid();
            DataGridTableStyle style = new DataGridTableStyle();
            // The style is added before formatting because the test expects FormatDataGrid to
            // colour the headers of styles already in the grid as well as the grid's own.
            grid.TableStyles.Add(style);
            ControlAppearanceFotmtter.FormatDataGrid(grid);
            Assert.Equal(SystemColor.GridTitleColor, grid.HeaderBackColor);
            Assert.Equal(SystemColor.GridTitleColor, style.HeaderBackColor);
            Assert.Equal(SystemColor.GridBackColor, grid.BackColor);
            Assert.Equal(SystemColor.GridLineColor, grid.GridLineColor);
            Assert.Equal(BorderStyle.FixedSingle, grid.BorderStyle);
            Assert.Equal(DataGridLineStyle.Solid, grid.GridLineStyle);

            Button button = new Button();
            ControlAppearanceFotmtter.FormatButton(button);
            Assert.Equal(SystemColor.ButtonBackColor, button.BackColor);

            SplitContainer split = new SplitContainer();
            ControlAppearanceFotmtter.FormatSpliter(split);
            // Both panels get the same frame colour.
            Assert.Equal(SystemColor.FrameBackColor, split.Panel1.BackColor);
            Assert.Equal(SystemColor.FrameBackColor, split.Panel2.BackColor);
        }
    }
}
