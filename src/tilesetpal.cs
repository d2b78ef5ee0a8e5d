using System.Runtime.InteropServices;

namespace tilesetpal
{
	/// <summary>
	/// One palette or pixel colour: red, green and blue bytes in that order.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1, Size = 3)]
	public struct color
	{
		public byte red;
		public byte green;
		public byte blue;
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)] public struct color3f { }

	/// <summary>
	/// A colour in subdivision space: three floats and the fixed flag at offset 12.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct colorsubdivisioncolor { }

	/// <summary>
	/// Splits the image's colours in subdivision space: the root node at offset 0, the colours at
	/// 4 and their count at 8.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 12)]
	public struct colorsubdivision
	{
		/// <summary>
		/// A box of colours: its two corners at 0 and 16, the first of its colours at 32, their
		/// number at 36, whether one of them is fixed at 40, and the two halves at 52 and 56.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 60)] public struct colornode { }
	}

	/// <summary>
	/// Counts the unique colours of an image: the root node at offset 0, the count at 4.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct colortree
	{
		/// <summary>
		/// Leaf (first byte nonzero): colours at 4, pixel counts at 8, entries at 12, room at 16.
		/// Inner node: the bit it tests at 4, the two children at 12 and 16.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 20)] public struct node { }
	}

	/// <summary>
	/// 256 three-byte colours followed by 256 flag bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1024)] public struct palette { }

	[StructLayout(LayoutKind.Sequential, Size = 1024)] public struct paletteloader { }

	[StructLayout(LayoutKind.Sequential, Size = 1)] public struct palettesaver { }

	/// <summary>
	/// A DIB: the allocated flag at 4, the header block at 8 (colour table 40 bytes into it), the
	/// GDI bitmap at 12 and the bits at 16.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 20)]
	public struct bitmap
	{
		[StructLayout(LayoutKind.Sequential, Size = 60)] public struct error { }
	}

	/// <summary>
	/// The 8-bit final image: a bitmap whose colours are those of the palette pointed to at 20.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)] public struct tilesetbitmap { }
}

/// <summary>
/// Hue at 0, saturation at 4, value at 8 and the palette index at 12.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct hsvi { }
