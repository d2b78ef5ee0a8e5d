// The native core's own functions that Module.cs calls and does not hold.
internal partial class Module
{
	public static unsafe void PaletteConstructor(tilesetpal.palette* _this)
	{
		for (int index = 0; index < 256; index++)
		{
			ColorConstructor((tilesetpal.color*)((nint)_this + index * 3));
		}

		memset((void*)((nint)_this + 768), 0, 256u);
	}

	public static unsafe void PaletteDestructor(tilesetpal.palette* _this)
	{
	}

	/// <summary>
	/// delete[] of a colour array: its element count lies in the 4 bytes before it.
	/// </summary>
	public static unsafe void* ColorArrayDeletingDestructor(tilesetpal.color* _this, uint _Flags)
	{
		if ((_Flags & 2u) != 0u)
		{
			int* cookie = (int*)_this - 1;
			for (int index = 0; index < *cookie; index++)
			{
				ColorDestructor(_this + index);
			}

			if ((_Flags & 1u) != 0u)
			{
				DeleteArray(cookie);
			}

			return cookie;
		}

		ColorDestructor(_this);
		if ((_Flags & 1u) != 0u)
		{
			delete(_this);
		}

		return _this;
	}
}

internal partial class Module
{
	/// <summary>
	/// Makes the bitmap a top-down DIB of the given size and depth, with a zeroed 256-entry colour
	/// table after the 40-byte header.
	/// </summary>
	public static unsafe void BitmapCreate(tilesetpal.bitmap* _this, int p_width, int p_height, int p_bitCount)
	{
		BitmapFree(_this);
		byte* header = (byte*)memset(@new(40 + 256 * 4), 0, 40 + 256 * 4);
		*(int*)header = 40;
		*(int*)(header + 4) = p_width;
		*(int*)(header + 8) = -p_height;
		*(short*)(header + 12) = 1;
		*(short*)(header + 14) = (short)p_bitCount;
		void* bits;
		HBITMAP__* winBitmap = CreateDIBSection(null, (tagBITMAPINFO*)header, 0u, &bits, null, 0u);
		*(int*)((nint)_this + 8) = (int)header;
		*(int*)((nint)_this + 12) = (int)winBitmap;
		*(int*)((nint)_this + 16) = (int)bits;
		*(sbyte*)((nint)_this + 4) = 1;
	}

	public static unsafe int BitmapGetWidth(tilesetpal.bitmap* _this)
	{
		return *(int*)((nint)_this + 8) == 0 ? 0 : *(int*)(*(int*)((nint)_this + 8) + 4);
	}

	public static unsafe int BitmapGetHeight(tilesetpal.bitmap* _this)
	{
		return *(int*)((nint)_this + 8) == 0 ? 0 : -*(int*)(*(int*)((nint)_this + 8) + 8);
	}

	/// <summary>
	/// Counts one pixel of p_color. Inner nodes test the bits 23 down to 8 of the colour as
	/// 0xRRGGBB (child at 12 for a clear bit, at 16 for a set one); a leaf keeps the colours that
	/// share those bits, with their pixel counts, and grows by doubling.
	/// </summary>
	public static unsafe void ColorTreeInsert(tilesetpal.colortree* _this, tilesetpal.color* p_color)
	{
		int key = (p_color->red << 16) | (p_color->green << 8) | p_color->blue;
		int* link = (int*)_this;
		for (int bit = 23; bit >= 8; bit--)
		{
			if (*link == 0)
			{
				*link = (int)memset(@new(20), 0, 20);
				*(int*)(*link + 4) = bit;
			}

			link = (int*)(*link + (((key >> bit) & 1) != 0 ? 16 : 12));
		}

		if (*link == 0)
		{
			*link = (int)memset(@new(20), 0, 20);
			*(byte*)*link = 1;
		}

		byte* leaf = (byte*)*link;
		tilesetpal.color* colors = (tilesetpal.color*)*(int*)(leaf + 4);
		int entries = *(int*)(leaf + 12);
		for (int index = 0; index < entries; index++)
		{
			if (ColorEquals(colors + index, p_color))
			{
				((int*)*(int*)(leaf + 8))[index]++;
				return;
			}
		}

		if (entries == *(int*)(leaf + 16))
		{
			int room = entries == 0 ? 4 : entries * 2;
			int* newColors = (int*)NewArray((uint)(4 + room * 3));
			*newColors = room;
			int* newCounts = (int*)@new((uint)(room * 4));
			if (colors != null)
			{
				memcpy(newColors + 1, colors, (uint)(entries * 3));
				memcpy(newCounts, (void*)*(int*)(leaf + 8), (uint)(entries * 4));
				ColorArrayDeletingDestructor(colors, 3u);
				delete((void*)*(int*)(leaf + 8));
			}

			*(int*)(leaf + 4) = (int)(newColors + 1);
			*(int*)(leaf + 8) = (int)newCounts;
			*(int*)(leaf + 16) = room;
			colors = (tilesetpal.color*)(newColors + 1);
		}

		ColorConstructor(colors + entries, p_color);
		((int*)*(int*)(leaf + 8))[entries] = 1;
		*(int*)(leaf + 12) = entries + 1;
		*(int*)((nint)_this + 4) = *(int*)((nint)_this + 4) + 1;
	}

	/// <summary>
	/// Splits p_colors and the fixed colours into boxes in subdivision space, the widest box first
	/// at the median of its longest side, as long as the boxes without a fixed colour fit in
	/// p_openSlots. Writes the image colour nearest the middle of each such box to p_chosen and
	/// returns their number; 0 as well when the monitor is aborted.
	/// </summary>
	public static unsafe int ColorSubdivisionSplit(tilesetpal.colorsubdivision* _this, tilesetpal.color* p_colors, int p_count, tilesetpal.color* p_fixed, int p_fixedCount, int p_openSlots, tilesetpal.color* p_chosen, tilesetpal_win.colorreductionthread.progressmonitor* p_monitor)
	{
		int total = p_count + p_fixedCount;
		tilesetpal.colorsubdivisioncolor* colors = (tilesetpal.colorsubdivisioncolor*)@new((uint)(total * 16));
		int[] order = new int[total];
		for (int index = 0; index < total; index++)
		{
			bool isFixed = index >= p_count;
			SubdivisionColorConstructor(colors + index, 0.0F, 0.0F, 0.0F, isFixed);
			SubdivisionColorSetColor(colors + index, isFixed ? p_fixed + (index - p_count) : p_colors + index);
			order[index] = index;
		}

		*(int*)((nint)_this + 4) = (int)colors;
		*(int*)((nint)_this + 8) = total;
		*(int*)_this = (int)ColorNodeCreate(colors, order, 0, total);
		var leaves = new System.Collections.Generic.List<int> { *(int*)_this };
		int openLeaves = *(byte*)(*(int*)_this + 40) == 0 ? 1 : 0;
		while (!GetAborted(p_monitor))
		{
			// The widest box that may still be split; byte 44 marks a box that may not.
			int widest = 0;
			float widestSize = 0.0F;
			int axis = 0;
			foreach (int node in leaves)
			{
				for (int component = 0; component < 3; component++)
				{
					float size = *(float*)(node + 16 + component * 4) - *(float*)(node + component * 4);
					if (*(byte*)(node + 44) == 0 && size > widestSize)
					{
						widest = node;
						widestSize = size;
						axis = component;
					}
				}
			}

			if (widest == 0)
			{
				break;
			}

			int first = *(int*)(widest + 32);
			int count = *(int*)(widest + 36);
			float[] keys = new float[first + count];
			for (int index = first; index < first + count; index++)
			{
				keys[index] = *SubdivisionColorGetComponent(colors + order[index], axis);
			}

			System.Array.Sort(keys, order, first, count);
			int half = count / 2;
			int lower = (int)ColorNodeCreate(colors, order, first, half);
			int upper = (int)ColorNodeCreate(colors, order, first + half, count - half);
			int newOpenLeaves = openLeaves - (*(byte*)(widest + 40) == 0 ? 1 : 0) + (*(byte*)(lower + 40) == 0 ? 1 : 0) + (*(byte*)(upper + 40) == 0 ? 1 : 0);
			if (newOpenLeaves > p_openSlots)
			{
				ColorNodeDeletingDestructor((tilesetpal.colorsubdivision.colornode*)lower, 1u);
				ColorNodeDeletingDestructor((tilesetpal.colorsubdivision.colornode*)upper, 1u);
				*(byte*)(widest + 44) = 1;
				continue;
			}

			*(int*)(widest + 52) = lower;
			*(int*)(widest + 56) = upper;
			leaves.Remove(widest);
			leaves.Add(lower);
			leaves.Add(upper);
			openLeaves = newOpenLeaves;
		}

		int chosen = 0;
		foreach (int node in leaves)
		{
			if (GetAborted(p_monitor) || *(byte*)(node + 40) != 0)
			{
				continue;
			}

			tilesetpal.colorsubdivisioncolor middle;
			ColorNodeGetMiddle((tilesetpal.colorsubdivision.colornode*)node, &middle);
			int nearest = order[*(int*)(node + 32)];
			for (int index = *(int*)(node + 32); index < *(int*)(node + 32) + *(int*)(node + 36); index++)
			{
				if (SubdivisionColorDistanceSqr(colors + order[index], &middle) < SubdivisionColorDistanceSqr(colors + nearest, &middle))
				{
					nearest = order[index];
				}
			}

			ColorAssign(p_chosen + chosen++, p_colors + nearest);
		}

		ColorNodeDeletingDestructor((tilesetpal.colorsubdivision.colornode*)*(int*)_this, 1u);
		delete(colors);
		*(int*)_this = 0;
		return GetAborted(p_monitor) ? 0 : chosen;
	}

	// A box around the colours order[p_first] .. order[p_first + p_count - 1].
	private static unsafe tilesetpal.colorsubdivision.colornode* ColorNodeCreate(tilesetpal.colorsubdivisioncolor* p_colors, int[] p_order, int p_first, int p_count)
	{
		byte* node = (byte*)memset(@new(60), 0, 60);
		for (int component = 0; component < 3; component++)
		{
			*(float*)(node + component * 4) = float.MaxValue;
			*(float*)(node + 16 + component * 4) = float.MinValue;
		}

		for (int index = p_first; index < p_first + p_count; index++)
		{
			tilesetpal.colorsubdivisioncolor* color = p_colors + p_order[index];
			for (int component = 0; component < 3; component++)
			{
				float value = *SubdivisionColorGetComponent(color, component);
				*(float*)(node + component * 4) = System.Math.Min(*(float*)(node + component * 4), value);
				*(float*)(node + 16 + component * 4) = System.Math.Max(*(float*)(node + 16 + component * 4), value);
			}

			*(node + 40) |= *(byte*)((nint)color + 12);
		}

		*(int*)(node + 32) = p_first;
		*(int*)(node + 36) = p_count;
		return (tilesetpal.colorsubdivision.colornode*)node;
	}
}
