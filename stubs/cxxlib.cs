// Stand-in for the C++ standard library internals that the native core (src/Module.cs) calls and
// that lived in the MSVC runtime: string storage, stream-buffer pointers, small destructors and
// the library's constants. Only what Module calls is here, written from its call sites.
internal partial class Module
{
	public static readonly uint npos = uint.MaxValue;
	public static int _BADOFF = -1;
	public static long _Fpz = 0;
	public static int FposStinit = 0;
	public static int FilebufStinit = 0;

	// std::string: inline buffer or heap pointer at 4, size at 20, capacity at 24.
	public static unsafe void StringEos(std.@string* _this, uint _Newsize)
	{
		*(int*)((nint)_this + 20) = (int)_Newsize;
		*(sbyte*)((nint)StringPtr(_this) + (int)_Newsize) = 0;
	}

	public static unsafe void StringCopy(std.@string* _this, uint _Newsize, uint _Oldlen)
	{
		uint capacity = _Newsize | 15u;
		sbyte* buffer = CharAllocate((std.allocator_char*)_this, capacity + 1);
		if (0u < _Oldlen)
		{
			CharCopy(buffer, StringPtr(_this), _Oldlen);
		}

		StringTidy(_this, true, 0u);
		*(int*)((nint)_this + 4) = (int)buffer;
		*(int*)((nint)_this + 24) = (int)capacity;
		StringEos(_this, _Oldlen);
	}

	public static unsafe std.@string* StringAssign(std.@string* _this, sbyte* _Ptr, uint _Count)
	{
		if (StringGrow(_this, _Count, false))
		{
			CharCopy(StringPtr(_this), _Ptr, _Count);
			StringEos(_this, _Count);
		}

		return _this;
	}

	public static unsafe std.@string* StringAppend(std.@string* _this, sbyte* _Ptr, uint _Count)
	{
		uint size = (uint)(*(int*)((nint)_this + 20));
		if (0u < _Count && StringGrow(_this, size + _Count, false))
		{
			CharCopy((sbyte*)((nint)StringPtr(_this) + (int)size), _Ptr, _Count);
			StringEos(_this, size + _Count);
		}

		return _this;
	}

	public static unsafe void StringConstructor(std.@string* _this, sbyte* _Ptr)
	{
		StringTidy(_this, false, 0u);
		StringAssign(_this, _Ptr);
	}

	public static void LocaleImpIncref(int _Locimp)
	{
	}

	public static unsafe void FacetDestructor(std.locale* _this)
	{
	}

	public static unsafe std.codecvt* UseCodecvtFacet(std.locale* _Loc)
	{
		// The stub gives null, where std::use_facet returns a reference to the locale's codecvt
		// facet and throws bad_cast when the facet is missing.
		return null;
	}

	public static unsafe void FilebufInitcvt(std.filebuf* _this, std.codecvt* _Newcvt)
	{
		*(int*)((nint)_this + 60) = 0;
	}

	public static unsafe sbyte IosWiden(std.ios* _this, sbyte _Ch)
	{
		return _Ch;
	}

	public static unsafe void IosDestructor(std.ios* _this)
	{
	}

	public static unsafe void OstreamDestructor(std.ostream* _this)
	{
	}

	public static unsafe void IstreamDestructor(std.istream* _this)
	{
	}

	public static unsafe void SentryBaseDestructor(std.istream._Sentry_base* _this)
	{
	}

	/// <summary>
	/// The body is empty here, whereas a real ifstream destructor closes its file.
	/// </summary>
	public static unsafe void InFileStreamDestructor(std.ifstream* _this)
	{
	}

	public static unsafe void OutFileStreamDestructor(std.ofstream* _this)
	{
	}

	public static unsafe void FstreamDestructor(std.fstream* _this)
	{
	}

	public static unsafe void StringStreamDestructor(std.stringstream* _this)
	{
	}

	// Stream buffer: pointers to the get/put pointers at 16, 20, 32, 36 and to the counts at 48, 52.
	public static unsafe sbyte* StreambufEback(std.streambuf* _this)
	{
		return (sbyte*)**(int**)((nint)_this + 16);
	}

	public static unsafe sbyte* StreambufPbase(std.streambuf* _this)
	{
		return (sbyte*)**(int**)((nint)_this + 20);
	}

	public static unsafe sbyte* StreambufGptr(std.streambuf* _this)
	{
		return (sbyte*)**(int**)((nint)_this + 32);
	}

	public static unsafe sbyte* StreambufPptr(std.streambuf* _this)
	{
		return (sbyte*)**(int**)((nint)_this + 36);
	}

	public static unsafe sbyte* StreambufEgptr(std.streambuf* _this)
	{
		return StreambufGptr(_this) + **(int**)((nint)_this + 48);
	}

	public static unsafe sbyte* StreambufEpptr(std.streambuf* _this)
	{
		return StreambufPptr(_this) + **(int**)((nint)_this + 52);
	}

	public static unsafe void StreambufGbump(std.streambuf* _this, int _Off)
	{
		**(int**)((nint)_this + 32) += _Off;
		**(int**)((nint)_this + 48) -= _Off;
	}

	public static unsafe void StreambufPbump(std.streambuf* _this, int _Off)
	{
		**(int**)((nint)_this + 36) += _Off;
		**(int**)((nint)_this + 52) -= _Off;
	}

	public static unsafe void StreambufSetg(std.streambuf* _this, sbyte* _First, sbyte* _Next, sbyte* _Last)
	{
		**(int**)((nint)_this + 16) = (int)_First;
		**(int**)((nint)_this + 32) = (int)_Next;
		**(int**)((nint)_this + 48) = (int)(_Last - _Next);
	}

	public static unsafe void StreambufSetp(std.streambuf* _this, sbyte* _First, sbyte* _Last)
	{
		StreambufSetp(_this, _First, _First, _Last);
	}

	public static unsafe void StreambufSetp(std.streambuf* _this, sbyte* _First, sbyte* _Next, sbyte* _Last)
	{
		**(int**)((nint)_this + 20) = (int)_First;
		**(int**)((nint)_this + 36) = (int)_Next;
		**(int**)((nint)_this + 52) = (int)(_Last - _Next);
	}

	// vector<colornode*>: last element pointer at 8.
	public static unsafe tilesetpal.colorsubdivision.colornode** NodePtrVectorBack(std.vector_colornode_ptr* _this)
	{
		return (tilesetpal.colorsubdivision.colornode**)*(int*)((nint)_this + 8) - 1;
	}

	public static unsafe void NodePtrVectorXlen(std.vector_colornode_ptr* _this)
	{
		// The stub throws InvalidOperationException, where the C++ library reports a too-long
		// vector with std::length_error.
		throw new System.InvalidOperationException("vector<T> too long");
	}

	// vector<hsvi>: first, last and end pointers at 4, 8 and 12.
	public static unsafe void HsviVectorValConstructor(std.vector_hsvi* _this)
	{
		HsviVectorBuy(_this, 0u);
	}

	public static unsafe hsvi* HsviVectorFront(std.vector_hsvi* _this)
	{
		return (hsvi*)*(int*)((nint)_this + 4);
	}

	public static unsafe void HsviVectorXlen(std.vector_hsvi* _this)
	{
		throw new System.InvalidOperationException("vector<T> too long");
	}

	public static unsafe void DestroyHsviRange(hsvi* _First, hsvi* _Last, std.allocator_hsvi* _Al)
	{
	}

	public static unsafe void UninitializedFillHsvis(hsvi* _Ptr, uint _Count, hsvi* _Val, std.allocator_hsvi* _Al)
	{
		for (uint i = 0; i < _Count; i++)
		{
			HsviConstruct(_Al, _Ptr + i, _Val);
		}
	}

	public static unsafe hsvi* CopyHsvis(hsvi* _First, hsvi* _Last, hsvi* _Ptr, std.allocator_hsvi* _Al)
	{
		for (; _First != _Last; _First++, _Ptr++)
		{
			HsviConstruct(_Al, _Ptr, _First);
		}

		return _Ptr;
	}

	public static unsafe void HsviPlacementConstruct(hsvi* _Ptr, hsvi* _Val)
	{
		*_Ptr = *_Val;
	}

	/// <summary>
	/// Here the character is dropped, whereas std::ostream::put writes it to the stream buffer.
	/// </summary>
	public static unsafe void OstreamPut(std.ostream* _this, sbyte _Ch)
	{
	}

	/// <summary>
	/// Nothing is flushed here, unlike std::ostream::flush, which syncs the stream buffer.
	/// </summary>
	public static unsafe void OstreamFlush(std.ostream* _this)
	{
	}
}
