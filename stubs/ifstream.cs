// Stand-in for the MSVC std::ifstream that the native core's palette loader reads through
// (src/Module.cs: FileIsPalette, DoLoadColors). It holds the whole file in native memory:
// data pointer at 8, length at 12, read position at 16 of the std.ifstream block.
internal partial class Module
{
	public static unsafe std.ifstream* InFileStreamOpen(std.ifstream* _this, string p_path)
	{
		byte[] contents = System.IO.File.ReadAllBytes(p_path);
		byte* data = (byte*)@new((uint)contents.Length + 1);
		System.Runtime.InteropServices.Marshal.Copy(contents, 0, (System.IntPtr)data, contents.Length);
		*(int*)((nint)_this + 8) = (int)data;
		*(int*)((nint)_this + 12) = contents.Length;
		*(int*)((nint)_this + 16) = 0;
		return _this;
	}

	public static unsafe void InFileStreamClose(std.ifstream* _this)
	{
		delete((void*)*(int*)((nint)_this + 8));
		*(int*)((nint)_this + 8) = 0;
	}

	// istream::seekg(off, way): 0 from the start, 1 from the current position, 2 from the end.
	public static unsafe std.istream* IstreamSeekg(std.istream* _this, int _Off, int _Way)
	{
		int origin = _Way == 0 ? 0 : _Way == 1 ? *(int*)((nint)_this + 16) : *(int*)((nint)_this + 12);
		int position = origin + _Off;
		if (position >= 0 && position <= *(int*)((nint)_this + 12))
		{
			*(int*)((nint)_this + 16) = position;
		}

		return _this;
	}

	// istream::get(): the next byte, or -1 at the end.
	public static unsafe int IstreamGet(std.istream* _this)
	{
		int position = *(int*)((nint)_this + 16);
		if (position >= *(int*)((nint)_this + 12))
		{
			return -1;
		}

		*(int*)((nint)_this + 16) = position + 1;
		return *(byte*)(*(int*)((nint)_this + 8) + position);
	}
}
