// The native core's own functions that Module.cs calls and does not hold.
internal partial class Module
{
	public static unsafe void arj(tilesetpal.palette* _this)
	{
		for (int index = 0; index < 256; index++)
		{
			ColorConstructor((tilesetpal.color*)((nint)_this + index * 3));
		}

		memset((void*)((nint)_this + 768), 0, 256u);
	}

	public static unsafe void ark(tilesetpal.palette* _this)
	{
	}

	public static unsafe void akz(tilesetpal.colorsubdivision.colornode* _this)
	{
		ColorNodeDestructor(_this);
	}

	/// <summary>
	/// delete[] of a colour array: its element count lies in the 4 bytes before it.
	/// </summary>
	public static unsafe void* aog(tilesetpal.color* _this, uint _Flags)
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
