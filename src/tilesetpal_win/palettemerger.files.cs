using System;
using System.Windows.Forms;
using tilesetpal;

namespace tilesetpal_win
{
	public partial class palettemerger
	{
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
		}

		private void i_copyLeftButton_Click(object sender, System.EventArgs e)
		{
		}
	}
}
