using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using tilesetpal;

namespace tilesetpal_win
{
	public partial class progresswindow
	{
		private colorreductionthread i_colorReductionThread;

		// The work has ended: the button closes the window, with OK only when the work finished.
		private void i_workerthread_done()
		{
			this.i_closeButton.Text = "Close";
			this.i_closeButton.DialogResult = this.i_colorReductionThread.finished ? DialogResult.OK : DialogResult.Cancel;
		}
	}

	public partial class colorreductionthread
	{
		private bool i_finished;
		private unsafe palette* i_workPalette;
		private byte[] i_indices;

		public bool finished
		{
			get
			{
				return this.i_finished;
			}
		}

		/// <summary>
		/// Counts the source's unique colours, gives the open slots new colours (all of them exactly
		/// when they fit, else chosen by subdivision), then maps every pixel to the closest open or
		/// fixed slot in use. Final image and palette change only when the work was not cancelled.
		/// </summary>
		public unsafe void thread_proc()
		{
			progressmonitor* monitor = (progressmonitor*)Module.memset(Module.@new(16), 0, 16u);
			this.i_progressMonitor = monitor;
			int width = Module.BitmapGetWidth(this.i_sourceBitmap);
			int height = Module.BitmapGetHeight(this.i_sourceBitmap);
			palette* main = (palette*)*(int*)((nint)this.i_finalBitmap + 20);
			palette* work = (palette*)Module.memcpy(Module.@new(1024), main, 1024u);
			colortree* tree = Module.ColorTreeConstructor((colortree*)Module.@new(8));
			byte* bits = Module.BitmapGetBits(this.i_sourceBitmap);
			color pixel;
			for (int y = 0; y < height && !Module.GetAborted(monitor); y++)
			{
				for (int x = 0; x < width; x++)
				{
					byte* bgra = bits + (y * width + x) * 4;
					Module.ColorConstructor(&pixel, bgra[2], bgra[1], bgra[0]);
					Module.ColorTreeInsert(tree, &pixel);
				}
				this.progress_callback(y + 1, height * 2);
			}
			int unique = Module.GetUniqueColorCount(tree);
			this.add_message(unique + " unique colors found.");

			color* colors = (color*)Module.@new((uint)(unique * 3 + 3));
			int* counts = (int*)Module.@new((uint)(unique * 4 + 4));
			Module.BuildPaletteColors(tree, colors, counts);
			Module.delete(counts);
			List<int> openSlots = new List<int>();
			color* fixedColors = (color*)Module.@new(256 * 3);
			int fixedCount = 0;
			for (int slot = 0; slot < 256; slot++)
			{
				if (Module.IsColorChangeable(work, slot))
					openSlots.Add(slot);
				else if (Module.IsColorFixed(work, slot))
					Module.ColorAssign(fixedColors + fixedCount++, (color*)((byte*)work + slot * 3));
			}
			color* chosen = (color*)Module.@new(256 * 3);
			int chosenCount = unique;
			if (unique <= openSlots.Count)
			{
				Module.memcpy(chosen, colors, (uint)(unique * 3));
			}
			else
			{
				colorsubdivision* subdivision = Module.ColorSubdivisionConstructor((colorsubdivision*)Module.memset(Module.@new(12), 0, 12u));
				chosenCount = Module.ColorSubdivisionSplit(subdivision, colors, unique, fixedColors, fixedCount, openSlots.Count, chosen, monitor);
				Module.ColorSubdivisionDestructor(subdivision);
				Module.delete(subdivision);
			}

			// In the working copy only the slots in use are not changeable, so FindClosestColor
			// looks at them alone.
			for (int slot = 0; slot < 256; slot++)
			{
				int open = openSlots.IndexOf(slot);
				if (open >= 0 && open < chosenCount)
					Module.ColorAssign((color*)((byte*)work + slot * 3), chosen + open);
				if (Module.IsColorFixed(work, slot) || (open >= 0 && open < chosenCount))
					Module.SetColorFixed(work, slot);
				else
					Module.MakeColorChangeable(work, slot);
			}
			byte[] indices = new byte[width * height];
			Dictionary<int, byte> closest = new Dictionary<int, byte>();
			for (int y = 0; y < height && !Module.GetAborted(monitor); y++)
			{
				for (int x = 0; x < width; x++)
				{
					byte* bgra = bits + (y * width + x) * 4;
					int key = (bgra[2] << 16) | (bgra[1] << 8) | bgra[0];
					byte index;
					if (!closest.TryGetValue(key, out index))
					{
						Module.ColorConstructor(&pixel, bgra[2], bgra[1], bgra[0]);
						closest[key] = index = (byte)Module.FindClosestColor(work, &pixel);
					}
					indices[y * width + x] = index;
				}
				this.progress_callback(height + y + 1, height * 2);
			}

			this.i_workPalette = work;
			this.i_indices = indices;
			this.i_parentForm.Invoke(new MethodInvoker(this.commit));
			this.add_message(this.i_finished ? Math.Min(chosenCount, openSlots.Count) + " open slots used.\r\nDone." : "Cancelled.");

			Module.ColorTreeDestructor(tree);
			Module.delete(tree);
			Module.delete(colors);
			Module.delete(fixedColors);
			Module.delete(chosen);
			Module.delete(work);
			this.i_progressMonitor = null;
			Module.delete(monitor);
			this.i_parentForm.BeginInvoke(this.i_done_callback);
		}

		// On the window's thread, where Cancel runs too: unless cancelled, the open slots take their
		// new colours and the final image its pixels; a later Cancel no longer reaches the work.
		private unsafe void commit()
		{
			if (Module.GetAborted(this.i_progressMonitor))
				return;
			palette* main = (palette*)*(int*)((nint)this.i_finalBitmap + 20);
			for (int slot = 0; slot < 256; slot++)
			{
				if (Module.IsColorChangeable(main, slot) && !Module.IsColorChangeable(this.i_workPalette, slot))
					Module.ColorAssign((color*)((byte*)main + slot * 3), (color*)((byte*)this.i_workPalette + slot * 3));
			}
			int width = Module.BitmapGetWidth(this.i_sourceBitmap);
			int height = Module.BitmapGetHeight(this.i_sourceBitmap);
			Module.BitmapCreate((bitmap*)this.i_finalBitmap, width, height, 8);
			byte* bits = Module.BitmapGetBits((bitmap*)this.i_finalBitmap);
			for (int y = 0; y < height; y++)
			{
				System.Runtime.InteropServices.Marshal.Copy(this.i_indices, y * width, (IntPtr)(bits + y * ((width + 3) & ~3)), width);
			}
			this.i_progressMonitor = null;
			this.i_finished = true;
		}

		// Hands a message to the window as the std::string that add_message_callback takes.
		private unsafe void add_message(string p_message)
		{
			std.@string* text = (std.@string*)Module.@new(28);
			Module.StringTidy(text, false, 0u);
			fixed (byte* ascii = Encoding.ASCII.GetBytes(p_message + "\r\n\0"))
			{
				Module.StringAssign(text, (sbyte*)ascii);
			}
			this.add_message_callback(text);
			Module.StringDestructor(text);
			Module.delete(text);
		}
	}
}
