/*
 * Builds PNG test images and runs Form1's colour reduction from start to finish. Reduce is also
 * used by PaletteTests. Reduce loads the image, gives slots 0-31 known colours and flags, and
 * calls reduce_colors while a timer presses the progress window's button once its text reads
 * Close. It then returns the final 8-bit image's pixel indices, read row by row.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Xunit;

namespace tilesetpal.tests
{
	public class ReductionTests
	{
		// An image of p_colors distinct colours, one pixel each, in rows of 20.
		internal static string MakeImage(int p_colors)
		{
			string path = System.IO.Path.GetTempFileName() + ".png";
			// The height rounds up to whole rows of 20: 40 colours give 2 rows and 300 give 15.
			// Pixel i gets colour i % p_colors as (i*7 % 256, i*13 % 256, i/2); for i = 37 that is
			// (3, 225, 18). Blue separates pairs of values and red separates the two members of
			// each pair, so the colours are distinct.
			using (var image = new Bitmap(20, (p_colors + 19) / 20))
			{
				for (int i = 0; i < image.Width * image.Height; i++)
					image.SetPixel(i % 20, i / 20, Color.FromArgb((i % p_colors) * 7 % 256, (i % p_colors) * 13 % 256, (i % p_colors) / 2));
				image.Save(path, ImageFormat.Png);
			}
			return path;
		}

		// Loads, marks 0-15 fixed and 16-31 unusable, and reduces through the progress window.
		internal static unsafe byte[] Reduce(tilesetpal_win.Form1 form, string p_image)
		{
			Ui.Call(form, "load_source", p_image);
			var palette = Ui.Field<tilesetpal_win.palettepanelinterface>(form, "i_palettePanelInterface").palette;
			for (int slot = 0; slot < 32; slot++)
			{
				byte* color = (byte*)palette + slot * 3;
				// Red is slot * 8 (0 to 248) and green is 1. Blue keeps whatever value the palette
				// already held.
				color[0] = (byte)(slot * 8);
				color[1] = 1;
				if (slot < 16) Module.SetColorFixed(palette, slot); else Module.SetColorLocked(palette, slot);
			}
			var timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				Button close = null;
				foreach (Form open in Application.OpenForms)
					if (open is tilesetpal_win.progresswindow && Ui.Field<Button>(open, "i_closeButton").Text == "Close") close = Ui.Field<Button>(open, "i_closeButton");
				if (close != null) close.PerformClick();
			};
			timer.Start();
			Ui.Call(form, "reduce_colors");
			// Stopping the timer after the call returns keeps it from firing during later tests.
			timer.Stop();
			var final = Ui.Field<Bitmap>(form, "i_rightBitmap");
			var data = final.LockBits(new Rectangle(0, 0, final.Width, final.Height), ImageLockMode.ReadOnly, PixelFormat.Format8bppIndexed);
			byte[] indices = new byte[final.Width * final.Height];
			for (int y = 0; y < final.Height; y++)
				System.Runtime.InteropServices.Marshal.Copy(data.Scan0 + y * data.Stride, indices, y * final.Width, final.Width);
			final.UnlockBits(data);
			return indices;
		}

		[Fact]
		public unsafe void ReductionKeepsFixedSlotsAndNeverUsesUnusableOnes()
		{
			using (var form = Ui.Start())
			{
				byte[] indices = Reduce(form, MakeImage(300));
				var palette = Ui.Field<tilesetpal_win.palettepanelinterface>(form, "i_palettePanelInterface").palette;
				// Unusable slots 16-31 must never appear in the final image. The next loop checks
				// that the fixed slots 0-15 keep their red values.
				Assert.All(indices, index => Assert.False(index >= 16 && index < 32));
				for (int slot = 0; slot < 16; slot++)
					Assert.Equal((byte)(slot * 8), *((byte*)palette + slot * 3));
				Assert.True(tilesetpal_win.Globals.g_finalNotSaved);
			}
		}

		[Fact]
		public unsafe void ColoursThatFitAreTakenExactly()
		{
			using (var form = Ui.Start())
			{
				// The 40 colours fit alongside the seeded slots, so every final pixel's slot must
				// hold exactly the source pixel's colour.
				byte[] indices = Reduce(form, MakeImage(40));
				var palette = Ui.Field<tilesetpal_win.palettepanelinterface>(form, "i_palettePanelInterface").palette;
				var source = Ui.Field<Bitmap>(form, "i_leftBitmap");
				for (int i = 0; i < indices.Length; i++)
				{
					Color expected = source.GetPixel(i % 20, i / 20);
					byte* color = (byte*)palette + indices[i] * 3;
					Assert.Equal(expected.ToArgb(), Color.FromArgb(color[0], color[1], color[2]).ToArgb());
				}
			}
		}

		[Fact]
		public unsafe void PaletteColoursAreBuiltWithoutACountsBuffer()
		{
			// Two colours are inserted and BuildPaletteColors gets null for its third argument.
			// Red is expected in the second entry of the two-colour array.
			colortree* tree = Module.ColorTreeConstructor((colortree*)Module.@new(8));
			color black, red;
			Module.ColorConstructor(&black, 0, 0, 0);
			Module.ColorConstructor(&red, 255, 0, 0);
			Module.ColorTreeInsert(tree, &black);
			Module.ColorTreeInsert(tree, &red);
			color* colors = stackalloc color[2];
			Module.BuildPaletteColors(tree, colors, null);
			Assert.Equal(255, colors[1].red);
		}
	}
}
