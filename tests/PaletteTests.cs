/*
 * Exercises Form1's palette grid, colour editor, picker and linked scrolling by calling its
 * private handlers and setting its controls through Ui. Select imitates a mouse drag over a grid
 * of 16 columns spaced 15 pixels apart. Several tests first run ReductionTests.Reduce so that a
 * source image, a final image and a reduced palette exist.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using tilesetpal_win;
using Xunit;

namespace tilesetpal.tests
{
	public class PaletteTests
	{
		static MouseEventArgs Mouse(int x, int y)
		{
			return new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
		}

		// Drags over the palette grid from slot p_first to slot p_last through Form1's handlers.
		static void Select(Form1 form, int p_first, int p_last)
		{
			// Slot to point: x = 8 + (slot % 16) * 15, y = 8 + (slot / 16) * 15. For slot 31 that
			// is column 15, row 1, giving (233, 23). The handlers are called in drag order: down
			// on the first slot, then move and up on the last.
			Ui.Call(form, "i_palettePanel_MouseDown", form, Mouse(8 + p_first % 16 * 15, 8 + p_first / 16 * 15));
			Ui.Call(form, "i_palettePanel_MouseMove", form, Mouse(8 + p_last % 16 * 15, 8 + p_last / 16 * 15));
			Ui.Call(form, "i_palettePanel_MouseUp", form, Mouse(8 + p_last % 16 * 15, 8 + p_last / 16 * 15));
		}

		static unsafe palette* Palette(Form1 form)
		{
			return Ui.Field<palettepanelinterface>(form, "i_palettePanelInterface").palette;
		}

		[Fact]
		public unsafe void MarkingChangesTheSelectedSlotsOnlyAndTheRadiosShowTheSelection()
		{
			using (var form = Ui.Start())
			{
				Select(form, 16, 31);
				Ui.Call(form, "i_markFixedRadio_Click", form, EventArgs.Empty);
				// Exactly slots 16 through 31 may be fixed; every other slot of the 256 must not
				// be.
				for (int slot = 0; slot < 256; slot++)
					Assert.Equal(slot >= 16 && slot < 32, Module.IsColorFixed(Palette(form), slot));

				// Selecting slot 0 first changes the selection, so reselecting 16-31 has to set
				// the radios from the slots' flags again.
				Select(form, 0, 0);
				Select(form, 16, 31);
				Assert.True(Ui.Field<RadioButton>(form, "i_markFixedRadio").Checked);
				Assert.False(Ui.Field<RadioButton>(form, "i_markOpenRadio").Checked);

				// Slots 30 and 31 are fixed but 32 and 33 are not. For a mixed selection like
				// this, no radio is expected to be checked.
				Select(form, 30, 33);
				Assert.False(Ui.Field<RadioButton>(form, "i_markFixedRadio").Checked);
				Assert.False(Ui.Field<RadioButton>(form, "i_markOpenRadio").Checked);
				Assert.False(Ui.Field<RadioButton>(form, "i_markUnusableRadio").Checked);
			}
		}

		[Fact]
		public unsafe void EditedComponentsGoIntoTheIndexedSlotAndTheFinalImage()
		{
			using (var form = Ui.Start())
			{
				// Index 0 of the returned array is the final image's pixel (0, 0), so the edit
				// must reach that pixel.
				byte slot = ReductionTests.Reduce(form, ReductionTests.MakeImage(40))[0];
				Ui.Field<NumericUpDown>(form, "i_colorIndexNumber").Value = slot;
				Ui.Field<NumericUpDown>(form, "i_colorRedNumber").Value = 255;
				Ui.Field<NumericUpDown>(form, "i_colorGreenNumber").Value = 0;
				Ui.Field<NumericUpDown>(form, "i_colorBlueNumber").Value = 0;

				byte* color = (byte*)Palette(form) + slot * 3;
				Assert.Equal(new byte[] { 255, 0, 0 }, new[] { color[0], color[1], color[2] });
				// Colors are compared through ToArgb because Color equality also compares names,
				// so Color.Red and an unnamed pure red would not be equal.
				Assert.Equal(Color.Red.ToArgb(), Ui.Field<Panel>(form, "i_colorPreviewPanel").BackColor.ToArgb());
				Assert.Equal(Color.Red.ToArgb(), Ui.Field<Bitmap>(form, "i_rightBitmap").GetPixel(0, 0).ToArgb());
			}
		}

		[Fact]
		public unsafe void ShowingAnotherSlotWritesNothingBack()
		{
			using (var form = Ui.Start())
			{
				// Slot 9 is written directly and its redraw flag cleared. Then the index box is
				// moved to slot 9, which should only fill the editors and set no redraw flag.
				Module.ColorConstructor((color*)((byte*)Palette(form) + 9 * 3), 10, 20, 30);
				Module.SetColorNeedRedraw(Palette(form), 9, false);
				Ui.Field<NumericUpDown>(form, "i_colorIndexNumber").Value = 9;

				Assert.Equal(20, Ui.Field<NumericUpDown>(form, "i_colorGreenNumber").Value);
				Assert.False(Module.DoesColorNeedRedraw(Palette(form), 9));
			}
		}

		[Fact]
		public unsafe void PickerTakesASourceColourAndShowsTheSlotOfAFinalPixel()
		{
			using (var form = Ui.Start())
			{
				byte[] indices = ReductionTests.Reduce(form, ReductionTests.MakeImage(40));
				Ui.Field<CheckBox>(form, "i_pickerButton").Checked = true;
				Ui.Field<NumericUpDown>(form, "i_colorIndexNumber").Value = 100;
				// With the picker on, clicking source pixel (5, 1) should copy that pixel's colour
				// into slot 100, the slot shown in the index box.
				Ui.Call(form, "i_leftBitmapPanel_MouseDown", form, Mouse(5, 1));
				byte* color = (byte*)Palette(form) + 100 * 3;
				Assert.Equal(Ui.Field<Bitmap>(form, "i_leftBitmap").GetPixel(5, 1).ToArgb(), Color.FromArgb(color[0], color[1], color[2]).ToArgb());

				Ui.Call(form, "i_rightBitmapPanel_MouseDown", form, Mouse(7, 1));
				// The indices are row-major with rows of 20, so final pixel (7, 1) is indices[27].
				Assert.Equal(indices[20 + 7], Ui.Field<NumericUpDown>(form, "i_colorIndexNumber").Value);
			}
		}

		[Fact]
		public unsafe void PickingOutsideTheImageOrWithThePickerOffChangesNothing()
		{
			using (var form = Ui.Start())
			{
				ReductionTests.Reduce(form, ReductionTests.MakeImage(40));
				Ui.Field<NumericUpDown>(form, "i_colorIndexNumber").Value = 100;
				Module.ColorConstructor((color*)((byte*)Palette(form) + 100 * 3), 1, 2, 3);
				// The picker is still off for these two clicks, so neither click may change slot
				// 100 or the index box.
				Ui.Call(form, "i_leftBitmapPanel_MouseDown", form, Mouse(5, 1));
				Ui.Call(form, "i_rightBitmapPanel_MouseDown", form, Mouse(5, 1));

				Ui.Field<CheckBox>(form, "i_pickerButton").Checked = true;
				// MakeImage(40) is 20 by 2 pixels, so x = 20 is past the last column and y = 2 is
				// past the last row.
				Ui.Call(form, "i_leftBitmapPanel_MouseDown", form, Mouse(20, 1));
				Ui.Call(form, "i_rightBitmapPanel_MouseDown", form, Mouse(5, 2));

				byte* color = (byte*)Palette(form) + 100 * 3;
				Assert.Equal(new byte[] { 1, 2, 3 }, new[] { color[0], color[1], color[2] });
				Assert.Equal(100, Ui.Field<NumericUpDown>(form, "i_colorIndexNumber").Value);
			}
		}

		[Fact]
		public void LinkedScrollingMovesTheOtherPanelOnlyWhenChecked()
		{
			// A 600 by 600 image in 36 blocks of 100 pixels, large enough for the panels to
			// scroll.
			string path = System.IO.Path.GetTempFileName() + ".png";
			using (var image = new Bitmap(600, 600))
			{
				using (var graphics = Graphics.FromImage(image))
					for (int block = 0; block < 36; block++)
						using (var brush = new SolidBrush(Color.FromArgb(block * 7, 255 - block * 7, block)))
							graphics.FillRectangle(brush, block % 6 * 100, block / 6 * 100, 100, 100);
				image.Save(path, System.Drawing.Imaging.ImageFormat.Png);
			}
			using (var form = Ui.Start())
			{
				ReductionTests.Reduce(form, path);
				var left = Ui.Field<bitmappanel>(form, "i_leftBitmapPanel");
				var right = Ui.Field<bitmappanel>(form, "i_rightBitmapPanel");
				// The first menu call switches linked scrolling on and the second, at 408,
				// switches it off. This assumes it starts off.
				Ui.Call(form, "i_menuOptionsSimultaneousScrolling_Click", form, EventArgs.Empty);
				left.AutoScrollPosition = new Point(0, 100);
				// Setting AutoScrollPosition does not raise the Scroll event, so OnScroll is
				// invoked by hand. The AutoScrollPosition getter returns negated offsets, so
				// scrolling to 100 reads back as -100.
				Ui.Call(left, "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbPosition, 100, ScrollOrientation.VerticalScroll));
				Assert.Equal(new Point(0, -100), right.AutoScrollPosition);

				Ui.Call(form, "i_menuOptionsSimultaneousScrolling_Click", form, EventArgs.Empty);
				right.AutoScrollPosition = new Point(0, 50);
				Ui.Call(right, "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbPosition, 50, ScrollOrientation.VerticalScroll));
				Assert.Equal(new Point(0, -100), left.AutoScrollPosition);
			}
		}
	}
}
