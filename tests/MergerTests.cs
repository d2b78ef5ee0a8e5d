/*
 * Tests palettemerger's file handling and its dialog. The file tests cover a save-then-load round
 * trip for each of the six save filters, a hand-built 16-colour PCX, and text files that must be
 * rejected. NewPalette allocates a palette filled with a seeded byte pattern, and Colors copies
 * its 768 colour bytes out so that two palettes can be compared. Merge drives the dialog from a
 * WinForms timer: the tick finds the open palettemerger, fills and copies a range, then presses OK
 * or Cancel while the palette_merger_dialag call is still running.
 */
using System.IO;
using System.Windows.Forms;
using tilesetpal_win;
using Xunit;

namespace tilesetpal.tests
{
	public class MergerTests
	{
		static unsafe palette* NewPalette(int p_seed)
		{
			// Only the first 768 of the 1024 bytes are treated as colour data: 256 slots of three
			// bytes each. The constructor runs first, so the loop overwrites whatever colours it
			// sets. Each byte is index * 7 + p_seed, wrapped to a byte; with seed 3, index 0 gives
			// 3 and index 40 gives 283, which wraps to 27.
			palette* result = (palette*)Module.@new(1024);
			Module.PaletteConstructor(result);
			for (int index = 0; index < 768; index++)
				*((byte*)result + index) = (byte)(index * 7 + p_seed);
			return result;
		}

		static unsafe byte[] Colors(palette* p_palette)
		{
			byte[] result = new byte[768];
			// Copies just the 256 RGB triplets. Anything the palette stores after byte 768 is left
			// out of comparisons.
			System.Runtime.InteropServices.Marshal.Copy((System.IntPtr)p_palette, result, 0, 768);
			return result;
		}

		[Fact]
		public unsafe void SavedPaletteLoadsBackInEveryFormat()
		{
			palette* saved = NewPalette(3);
			// Filter n uses extensions[n - 1], so filters 1 and 2 both write .pal files and
			// filters 4 and 6 both write .bmp files. Appending an extension to GetTempFileName's
			// result gives a fresh path beside the empty temp file.
			string[] extensions = { ".pal", ".pal", ".act", ".bmp", ".pcx", ".bmp" };
			for (int filter = 1; filter <= 6; filter++)
			{
				string path = Path.GetTempFileName() + extensions[filter - 1];
				palettemerger.save_palette(path, filter, saved);
				// The target starts from seed 0, so every one of its bytes differs from the seed-3
				// palette. Equality can then only come from the load itself.
				palette* loaded = NewPalette(0);
				Assert.True(palettemerger.load_palette(path, loaded), path);
				Assert.Equal(Colors(saved), Colors(loaded));
			}
		}

		[Fact]
		public unsafe void SixteenColourPcxLoadsItsHeaderPaletteAndZeroesTheRest()
		{
			// Byte 0 is the PCX manufacturer marker (10) and byte 1 is the version (5). Offset 16
			// holds the 48-byte, 16-colour header palette, filled here with 1 to 48. The rest of
			// the 1000 bytes stay zero.
			byte[] file = new byte[1000];
			file[0] = 10;
			file[1] = 5;
			for (int index = 0; index < 48; index++)
				file[16 + index] = (byte)(index + 1);
			string path = Path.GetTempFileName() + ".pcx";
			File.WriteAllBytes(path, file);
			// Starting from seed 9 means the expected zeros in slots 16-255 must come from the
			// loader, not from the target's prior contents.
			palette* loaded = NewPalette(9);
			Assert.True(palettemerger.load_palette(path, loaded));
			byte[] colors = Colors(loaded);
			for (int index = 0; index < 768; index++)
				Assert.Equal(index < 48 ? index + 1 : 0, colors[index]);
		}

		[Fact]
		public unsafe void FileThatIsNoPaletteLeavesThePaletteUnchanged()
		{
			// The same target is reused for both extensions. Each failed load must return false
			// and leave all 768 bytes as they were.
			palette* target = NewPalette(5);
			byte[] before = Colors(target);
			foreach (string extension in new[] { ".pal", ".pcx" })
			{
				string path = Path.GetTempFileName() + extension;
				File.WriteAllText(path, "just some text\n");
				Assert.False(palettemerger.load_palette(path, target));
				Assert.Equal(before, Colors(target));
			}
		}

		// Opens the merger from the main window, copies the external slots 0-15 into the internal
		// palette and leaves with p_button.
		static unsafe void Merge(Form1 p_form, string p_button)
		{
			var timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				foreach (Form open in Application.OpenForms)
					if (open is palettemerger)
					{
						// The timer is stopped first so that later ticks cannot act on the dialog
						// again while it is closing.
						timer.Stop();
						var external = Ui.Field<palettepanelinterface>(open, "i_leftPaletteInterface");
						// Writing 200 into the first 48 bytes fills slots 0-15 of the dialog's
						// left palette. selectedLength 16 sets the size of the range that the copy
						// button takes.
						for (int index = 0; index < 48; index++)
							*((byte*)external.palette + index) = 200;
						external.selectedLength = 16;
						Ui.Call(open, "i_copyRightButton_Click", null, System.EventArgs.Empty);
						Ui.Field<Button>(open, p_button).PerformClick();
						return;
					}
			};
			timer.Start();
			Ui.Call(p_form, "palette_merger_dialag");
		}

		[Fact]
		public unsafe void OkAppliesTheCopiedRangeAndCancelChangesNothing()
		{
			using (var form = Ui.Start())
			{
				var palette = Ui.Field<palettepanelinterface>(form, "i_palettePanelInterface").palette;
				// Slot 3 is marked fixed beforehand, so the last assert can check that the merge
				// keeps that flag even though slot 3's colour is overwritten.
				Module.SetColorFixed(palette, 3);
				Merge(form, "i_cancelButton");
				// The main palette is expected to start all zero, and Cancel must leave it that
				// way. new byte[768] is 768 zeros.
				Assert.Equal(new byte[768], Colors(palette));
				Merge(form, "i_okButton");
				byte[] colors = Colors(palette);
				for (int index = 0; index < 768; index++)
					Assert.Equal(index < 48 ? 200 : 0, colors[index]);
				Assert.True(Module.IsColorFixed(palette, 3));
			}
		}
	}
}
