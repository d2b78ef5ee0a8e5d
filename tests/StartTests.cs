/*
 * Checks the main window right after Ui.Start: all 256 slots must be changeable and none fixed,
 * slot 0 must be in the colour box with a black preview, and the reduce button must be disabled.
 */
using System.Windows.Forms;
using Xunit;

namespace tilesetpal.tests
{
	public class StartTests
	{
		[Fact]
		public unsafe void MainWindowOpensWithAllSlotsOpenAndSlotZeroInTheColourBox()
		{
			using (var form = Ui.Start())
			{
				var palette = Ui.Field<tilesetpal_win.palettepanelinterface>(form, "i_palettePanelInterface").palette;
				for (int slot = 0; slot < 256; slot++)
				{
					Assert.True(Module.IsColorChangeable(palette, slot));
					Assert.False(Module.IsColorFixed(palette, slot));
				}

				// NumericUpDown.Value is a decimal, hence 0m.
				Assert.Equal(0m, Ui.Field<NumericUpDown>(form, "i_colorIndexNumber").Value);
				Assert.Equal(System.Drawing.Color.FromArgb(0, 0, 0).ToArgb(), Ui.Field<Panel>(form, "i_colorPreviewPanel").BackColor.ToArgb());
				Assert.False(Ui.Field<Button>(form, "i_reduceColorsButton").Enabled);
			}
		}
	}
}
