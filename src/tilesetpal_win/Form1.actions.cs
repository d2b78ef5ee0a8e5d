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
		private unsafe tilesetpal.bitmap* i_sourceBitmap;
		private unsafe tilesetpal.tilesetbitmap* i_finalBitmap;

		private void load_dialog()
			{
			if (i_loadSourceDialog.ShowDialog(this) == DialogResult.OK)
				{
				load_source(i_loadSourceDialog.FileName);
				}
			}

		// Shows the image in the left panel and copies it into the native source bitmap.
		private unsafe void load_source(string p_fileName)
			{
			Bitmap image;
			try
				{
				using (Bitmap file = new Bitmap(p_fileName))
					{
					image = new Bitmap(file);
					}
				}
			catch (Exception exception)
				{
				MessageBox.Show(this, "The image could not be loaded: " + exception.Message, "Load", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
				}

			Module.BitmapCreate(i_sourceBitmap, image.Width, image.Height, 32);
			BitmapData data = image.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppRgb);
			for (int y = 0; y < image.Height; y++)
				{
				Module.memcpy(Module.BitmapGetBits(i_sourceBitmap) + y * image.Width * 4, (byte*) data.Scan0 + y * data.Stride, (uint) (image.Width * 4));
				}
			image.UnlockBits(data);

			i_leftBitmap = image;
			i_leftBitmapPanel.AutoScrollMinSize = image.Size;
			i_leftBitmapPanel.Invalidate();
			i_reduceColorsButton.Enabled = true;
			i_menuActionsReduceColors.Enabled = true;
			}

		private void save_dialog()
			{
			if (i_saveFinalDialog.ShowDialog(this) == DialogResult.OK)
				{
				save_final(i_saveFinalDialog.FileName);
				}
			}

		// Writes the final image as an 8-bit BMP with the final palette.
		private void save_final(string p_fileName)
			{
			try
				{
				i_rightBitmap.Save(p_fileName, ImageFormat.Bmp);
				Globals.g_finalNotSaved = false;
				}
			catch (Exception exception)
				{
				MessageBox.Show(this, "The image could not be saved: " + exception.Message, "Save", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

		private unsafe void reduce_colors()
			{
			progresswindow progress_window = new progresswindow();
			progress_window.sourceBitmap = i_sourceBitmap;
			progress_window.finalBitmap = i_finalBitmap;
			if (progress_window.ShowDialog(this) != DialogResult.OK)
				{
				return;
				}

			int width = Module.BitmapGetWidth((tilesetpal.bitmap*) i_finalBitmap);
			int height = Module.BitmapGetHeight((tilesetpal.bitmap*) i_finalBitmap);
			i_rightBitmap = new Bitmap(width, height, PixelFormat.Format8bppIndexed);
			BitmapData data = i_rightBitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format8bppIndexed);
			for (int y = 0; y < height; y++)
				{
				Module.memcpy((byte*) data.Scan0 + y * data.Stride, Module.BitmapGetBits((tilesetpal.bitmap*) i_finalBitmap) + y * ((width + 3) & ~3), (uint) width);
				}
			i_rightBitmap.UnlockBits(data);
			i_rightBitmapPanel.AutoScrollMinSize = i_rightBitmap.Size;

			for (int loop= 0; loop != 256; loop++)
				{
				Module.SetColorNeedRedraw(i_palettePanelInterface.palette, loop, true);
				}
			i_palettePanelInterface.minimal_invalidate(i_palettePanel);
			i_colorIndexNumber_ValueChanged(this, EventArgs.Empty);
			update_right_bitmap_palette();
			i_saveButton.Enabled = true;
			i_menuFileSave.Enabled = true;
			Globals.g_finalNotSaved = true;
			}

		// The merger works on a copy of the main palette; OK takes its colours back.
		private unsafe void palette_merger_dialag()
			{
			palettemerger merger = new palettemerger();
			Module.PaletteAssign(merger.internalPalette, i_palettePanelInterface.palette);
			if (merger.ShowDialog(this) == DialogResult.OK)
				{
				Module.PaletteAssign(i_palettePanelInterface.palette, merger.internalPalette);
				for (int loop= 0; loop != 256; loop++)
					{
					Module.SetColorNeedRedraw(i_palettePanelInterface.palette, loop, true);
					}
				i_palettePanelInterface.minimal_invalidate(i_palettePanel);
				i_colorIndexNumber_ValueChanged(this, EventArgs.Empty);
				update_right_bitmap_palette();
				}
			}

		// The colour dialog opens with the current slot's colour; OK writes the chosen one into it.
		private unsafe void color_dialog()
			{
			tilesetpal.color* color = current_color();
			i_colorDialog.Color = Color.FromArgb(color->red, color->green, color->blue);
			if (i_colorDialog.ShowDialog(this) == DialogResult.OK)
				{
				Module.ColorConstructor(color, i_colorDialog.Color.R, i_colorDialog.Color.G, i_colorDialog.Color.B);
				color_value_changed(Decimal.ToInt32(i_colorIndexNumber.Value), color);
				}
			}

		// With the picker on and the left button down, the source pixel under the cursor goes into
		// the current slot.
		private unsafe void pick_color_left_panel(MouseEventArgs e)
			{
			if (!i_pickerButton.Checked || e.Button != MouseButtons.Left || i_leftBitmap == null)
				return;
			int x = e.X - i_leftBitmapPanel.AutoScrollPosition.X;
			int y = e.Y - i_leftBitmapPanel.AutoScrollPosition.Y;
			if (x < 0 || y < 0 || x >= i_leftBitmap.Width || y >= i_leftBitmap.Height)
				return;
			Color picked = i_leftBitmap.GetPixel(x, y);
			Module.ColorConstructor(current_color(), picked.R, picked.G, picked.B);
			color_value_changed(Decimal.ToInt32(i_colorIndexNumber.Value), current_color());
			}

		// With the picker on and the left button down, the slot of the final pixel under the cursor
		// is shown in the colour box.
		private unsafe void pick_color_right_panel(MouseEventArgs e)
			{
			if (!i_pickerButton.Checked || e.Button != MouseButtons.Left || i_rightBitmap == null)
				return;
			int x = e.X - i_rightBitmapPanel.AutoScrollPosition.X;
			int y = e.Y - i_rightBitmapPanel.AutoScrollPosition.Y;
			if (x < 0 || y < 0 || x >= i_rightBitmap.Width || y >= i_rightBitmap.Height)
				return;
			int index = Module.BitmapGetBits((tilesetpal.bitmap*) i_finalBitmap)[y * ((i_rightBitmap.Width + 3) & ~3) + x];
			update_color_box((tilesetpal.color*) (((byte*) i_palettePanelInterface.palette) + index*3), index);
			}

		// Puts the current palette into the final image's colour table and shows it.
		private unsafe void update_right_bitmap_palette()
			{
			if (i_rightBitmap == null)
				{
				return;
				}

			ColorPalette colors = i_rightBitmap.Palette;
			for (int loop= 0; loop != 256; loop++)
				{
				tilesetpal.color* color = (tilesetpal.color*) (((byte*) i_palettePanelInterface.palette) + loop*3);
				tagRGBQUAD* quad = Module.BitmapGetRgbQuad((tilesetpal.bitmap*) i_finalBitmap) + loop;
				quad->rgbRed = color->red;
				quad->rgbGreen = color->green;
				quad->rgbBlue = color->blue;
				colors.Entries[loop] = Color.FromArgb(color->red, color->green, color->blue);
				}
			i_rightBitmap.Palette = colors;
			i_rightBitmapPanel.Invalidate();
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
