// Stand-ins for the C runtime and Win32 types that the native core (src/Module.cs) names.
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 32)] public struct _iobuf { }
[StructLayout(LayoutKind.Sequential, Size = 48)] public struct lconv { }
[StructLayout(LayoutKind.Sequential, Size = 8)] public struct _Cvtvec { }
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct _Ctypevec { }
[StructLayout(LayoutKind.Sequential, Size = 12)] public struct exception { }
[StructLayout(LayoutKind.Sequential, Size = 12)] public struct bad_cast { }
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct _s__ThrowInfo { }
[StructLayout(LayoutKind.Sequential, Size = 4)] public struct HWND__ { }
[StructLayout(LayoutKind.Sequential, Size = 4)] public struct HINSTANCE__ { }
[StructLayout(LayoutKind.Sequential, Size = 4)] public struct HBITMAP__ { }
[StructLayout(LayoutKind.Sequential, Size = 4)] public struct HDC__ { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct tagRGBQUAD
{
	public byte rgbBlue;
	public byte rgbGreen;
	public byte rgbRed;
	public byte rgbReserved;
}

/// <summary>
/// The 40-byte BITMAPINFOHEADER followed by the colour table.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 44)] public struct tagBITMAPINFO { }
