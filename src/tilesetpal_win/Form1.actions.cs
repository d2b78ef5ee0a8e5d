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

		// The slot that the index box shows
		private unsafe tilesetpal.color* current_color()
			{
			return (tilesetpal.color*) (((byte*) i_palettePanelInterface.palette) + Decimal.ToInt32(i_colorIndexNumber.Value)*3);
			}

		// OnChange - the red, green and blue boxes: a user edit goes into the current slot
		private unsafe void i_colorRedNumber_ValueChanged(object sender, System.EventArgs e)
			{
			if (!i_colorBoxUpdating)
				{
				current_color()->red = (byte) Decimal.ToInt32(i_colorRedNumber.Value);
				color_value_changed(Decimal.ToInt32(i_colorIndexNumber.Value), current_color());
				}
			}

		private unsafe void i_colorGreenNumber_ValueChanged(object sender, System.EventArgs e)
			{
			if (!i_colorBoxUpdating)
				{
				current_color()->green = (byte) Decimal.ToInt32(i_colorGreenNumber.Value);
				color_value_changed(Decimal.ToInt32(i_colorIndexNumber.Value), current_color());
				}
			}

		private unsafe void i_colorBlueNumber_ValueChanged(object sender, System.EventArgs e)
			{
			if (!i_colorBoxUpdating)
				{
				current_color()->blue = (byte) Decimal.ToInt32(i_colorBlueNumber.Value);
				color_value_changed(Decimal.ToInt32(i_colorIndexNumber.Value), current_color());
				}
			}
		}
	}
