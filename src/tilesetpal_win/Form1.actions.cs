using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace tilesetpal_win
	{
	public class Globals
		{
		// True from a finished reduction until the final image is saved.
		public static bool g_finalNotSaved = false;
		}

	public partial class Form1
		{
		private void load_dialog()
			{
			}

		private void save_dialog()
			{
			}

		private void reduce_colors()
			{
			}

		private void palette_merger_dialag()
			{
			}

		private void color_dialog()
			{
			}

		private void pick_color_left_panel(MouseEventArgs e)
			{
			}

		private void pick_color_right_panel(MouseEventArgs e)
			{
			}

		private void update_right_bitmap_palette()
			{
			}
		}
	}
