using System;
using System.Windows.Forms;
using tilesetpal;

namespace tilesetpal_win
{
	public partial class palettemerger
	{
		public unsafe palettemerger()
		{
			InitializeComponent();
			this.i_leftPaletteInterface = new palettepanelinterface();
			this.i_leftPaletteInterface.palette = (palette*)Module.@new(1024);
			Module.arj(this.i_leftPaletteInterface.palette);
			this.i_rightPaletteInterface = new palettepanelinterface();
			this.i_rightPaletteInterface.palette = (palette*)Module.@new(1024);
			Module.arj(this.i_rightPaletteInterface.palette);
		}

		/// <summary>
		/// The right "Internal Palette": the caller copies the main palette in and takes it back on OK.
		/// </summary>
		public unsafe palette* internalPalette
		{
			get
			{
				return this.i_rightPaletteInterface.palette;
			}
		}

		private void palettemerger_Load(object sender, System.EventArgs e)
		{
		}

		private void i_menuFileLoad_Click(object sender, System.EventArgs e)
		{
		}

		private void i_menuFileSave_Click(object sender, System.EventArgs e)
		{
		}

		private void i_copyRightButton_Click(object sender, System.EventArgs e)
		{
			copy_selection(this.i_leftPaletteInterface, this.i_rightPaletteInterface, this.i_rightPalettePanel);
		}

		private void i_copyLeftButton_Click(object sender, System.EventArgs e)
		{
			copy_selection(this.i_rightPaletteInterface, this.i_leftPaletteInterface, this.i_leftPalettePanel);
		}

		// Copies the source's selected range to the target, from the target's own selection start.
		private unsafe void copy_selection(palettepanelinterface p_source, palettepanelinterface p_target, Panel p_targetPanel)
		{
			int count = System.Math.Min(p_source.selectedLength, 256 - p_target.selectedStart);
			Module.CopyColorsFrom(p_target.palette, p_source.palette, count, p_source.selectedStart, p_target.selectedStart);
			for (int index = p_target.selectedStart; index < p_target.selectedStart + count; index++)
				Module.SetColorNeedRedraw(p_target.palette, index, true);
			p_target.minimal_invalidate(p_targetPanel);
		}
	}
}
