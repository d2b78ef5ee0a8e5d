using System;
using System.IO;
using System.Text;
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
			Module.PaletteConstructor(this.i_leftPaletteInterface.palette);
			this.i_rightPaletteInterface = new palettepanelinterface();
			this.i_rightPaletteInterface.palette = (palette*)Module.@new(1024);
			Module.PaletteConstructor(this.i_rightPaletteInterface.palette);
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

		private unsafe void i_menuFileLoad_Click(object sender, System.EventArgs e)
		{
			if (this.i_loadPaletteDialog.ShowDialog(this) != DialogResult.OK)
				return;
			if (!load_palette(this.i_loadPaletteDialog.FileName, this.i_leftPaletteInterface.palette))
			{
				MessageBox.Show(this, "The file \"" + this.i_loadPaletteDialog.FileName + "\" is not a palette file that can be read.", "Load Palette", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			this.i_leftPalettePanel.Invalidate();
		}

		private unsafe void i_menuFileSave_Click(object sender, System.EventArgs e)
		{
			if (this.i_savePaletteDialog.ShowDialog(this) != DialogResult.OK)
				return;
			try
			{
				save_palette(this.i_savePaletteDialog.FileName, this.i_savePaletteDialog.FilterIndex, this.i_leftPaletteInterface.palette);
			}
			catch (Exception exception)
			{
				MessageBox.Show(this, exception.Message, "Save Palette", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		// Reads the 256 colours of a JASC, Microsoft RIFF, Adobe .act, 8-bit .bmp or .pcx palette
		// file into p_palette; its slot states stay. False, and p_palette unchanged, if the file is
		// none of these or cannot be read.
		internal static unsafe bool load_palette(string p_path, palette* p_palette)
		{
			byte[] colors = new byte[768];
			try
			{
				byte[] file = File.ReadAllBytes(p_path);
				string extension = Path.GetExtension(p_path).ToLowerInvariant();
				string text = Encoding.ASCII.GetString(file);
				if (text.StartsWith("JASC-PAL"))
				{
					string[] lines = text.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
					int count = Math.Min(int.Parse(lines[2].Trim()), 256);
					for (int index = 0; index < count * 3; index++)
						colors[index] = byte.Parse(lines[3 + index / 3].Split(new char[] { ' ', '\t', '\r' }, StringSplitOptions.RemoveEmptyEntries)[index % 3]);
				}
				else if (text.StartsWith("RIFF") && text.Substring(8, 8) == "PAL data")
				{
					int count = Math.Min((int)BitConverter.ToUInt16(file, 22), 256);
					for (int index = 0; index < count * 3; index++)
						colors[index] = file[24 + index / 3 * 4 + index % 3];
				}
				else if (text.StartsWith("BM") && BitConverter.ToUInt16(file, 28) == 8)
				{
					int table = 14 + BitConverter.ToInt32(file, 14);
					int count = BitConverter.ToInt32(file, 46) == 0 ? 256 : Math.Min(BitConverter.ToInt32(file, 46), 256);
					for (int index = 0; index < count * 3; index++)
						colors[index] = file[table + index / 3 * 4 + 2 - index % 3];
				}
				else if (extension == ".act" && file.Length >= 768)
					Array.Copy(file, colors, 768);
				else if (extension == ".pcx")
				{
					if (!load_pcx(p_path, colors))
						return false;
				}
				else
					return false;
			}
			catch (Exception)
			{
				return false;
			}

			System.Runtime.InteropServices.Marshal.Copy(colors, 0, (IntPtr)p_palette, 768);
			for (int index = 0; index < 256; index++)
				Module.SetColorNeedRedraw(p_palette, index, true);
			return true;
		}

		// A .pcx goes through the core's own palette loader over the input-stream stand-in.
		private static unsafe bool load_pcx(string p_path, byte[] p_colors)
		{
			paletteloader* loader = Module.PaletteLoaderConstructor((paletteloader*)Module.@new(1024));
			std.ifstream* inFile = Module.InFileStreamOpen((std.ifstream*)Module.@new(152), p_path);
			bool isPalette = Module.FileIsPalette(loader, inFile);
			if (isPalette)
			{
				Module.DoLoadColors(loader, inFile);
				System.Runtime.InteropServices.Marshal.Copy((IntPtr)loader, p_colors, 0, 768);
			}
			Module.InFileStreamClose(inFile);
			Module.delete(inFile);
			Module.PaletteLoaderDestructor(loader);
			Module.delete(loader);
			return isPalette;
		}

		// Writes p_palette's 256 colours in the format of the save dialog's filter entry
		// p_filterIndex (1 JASC, 2 Microsoft RIFF, 3 Adobe .act, 4 8-bit .bmp, 5 .pcx); "All files"
		// (6) takes the format from the extension.
		internal static unsafe void save_palette(string p_path, int p_filterIndex, palette* p_palette)
		{
			if (p_filterIndex == 6)
				p_filterIndex = Math.Max(1, Array.IndexOf(new string[] { ".pal", "", ".act", ".bmp", ".pcx" }, Path.GetExtension(p_path).ToLowerInvariant()) + 1);
			byte[] colors = new byte[768];
			System.Runtime.InteropServices.Marshal.Copy((IntPtr)p_palette, colors, 0, 768);
			// The .bmp and .pcx files hold a 16 x 16 image that shows each slot once.
			byte[] pixels = new byte[256];
			for (int index = 0; index < 256; index++)
				pixels[index] = (byte)index;
			using (BinaryWriter writer = new BinaryWriter(File.Create(p_path)))
			{
				switch (p_filterIndex)
				{
				case 1:
					StringBuilder text = new StringBuilder("JASC-PAL\r\n0100\r\n256\r\n");
					for (int index = 0; index < 256; index++)
						text.Append(colors[index * 3] + " " + colors[index * 3 + 1] + " " + colors[index * 3 + 2] + "\r\n");
					writer.Write(Encoding.ASCII.GetBytes(text.ToString()));
					break;
				case 2:
					writer.Write(Encoding.ASCII.GetBytes("RIFF"));
					writer.Write(1040);
					writer.Write(Encoding.ASCII.GetBytes("PAL data"));
					writer.Write(1028);
					writer.Write((ushort)0x300);
					writer.Write((ushort)256);
					for (int index = 0; index < 256; index++)
						writer.Write(new byte[] { colors[index * 3], colors[index * 3 + 1], colors[index * 3 + 2], 0 });
					break;
				case 3:
					writer.Write(colors);
					break;
				case 4:
					writer.Write(Encoding.ASCII.GetBytes("BM"));
					writer.Write(14 + 40 + 1024 + 256);
					writer.Write(0);
					writer.Write(14 + 40 + 1024);
					writer.Write(40);
					writer.Write(16);
					writer.Write(-16);
					writer.Write((ushort)1);
					writer.Write((ushort)8);
					writer.Write(new byte[24]);
					for (int index = 0; index < 256; index++)
						writer.Write(new byte[] { colors[index * 3 + 2], colors[index * 3 + 1], colors[index * 3], 0 });
					writer.Write(pixels);
					break;
				case 5:
					// Header: manufacturer 10, version 5, run-length encoding, 8 bits, window 0,0 to
					// 15,15, 16 colours at byte 16, one plane of 16 bytes a line.
					byte[] header = new byte[128];
					header[0] = 10;
					header[1] = 5;
					header[2] = 1;
					header[3] = 8;
					header[8] = header[10] = 15;
					Array.Copy(colors, 0, header, 16, 48);
					header[65] = 1;
					header[66] = 16;
					header[68] = 1;
					writer.Write(header);
					// Bytes with both top bits set must be written as a run of one.
					foreach (byte pixel in pixels)
					{
						if (pixel >= 0xC0)
							writer.Write((byte)0xC1);
						writer.Write(pixel);
					}
					writer.Write((byte)12);
					writer.Write(colors);
					break;
				}
			}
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
