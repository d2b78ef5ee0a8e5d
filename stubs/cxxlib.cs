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
	public static unsafe void StringEos(std.d* _this, uint _Newsize)
	{
		*(int*)((nint)_this + 20) = (int)_Newsize;
		*(sbyte*)((nint)StringPtr(_this) + (int)_Newsize) = 0;
	}

	public static unsafe void StringCopy(std.d* _this, uint _Newsize, uint _Oldlen)
	{
		uint capacity = _Newsize | 15u;
		sbyte* buffer = CharAllocate((std.z*)_this, capacity + 1);
		if (0u < _Oldlen)
		{
			CharCopy(buffer, StringPtr(_this), _Oldlen);
		}

		StringTidy(_this, true, 0u);
		*(int*)((nint)_this + 4) = (int)buffer;
		*(int*)((nint)_this + 24) = (int)capacity;
		StringEos(_this, _Oldlen);
	}

	public static unsafe std.d* StringAssign(std.d* _this, sbyte* _Ptr, uint _Count)
	{
		if (StringGrow(_this, _Count, false))
		{
			CharCopy(StringPtr(_this), _Ptr, _Count);
			StringEos(_this, _Count);
		}

		return _this;
	}

	public static unsafe std.d* StringAppend(std.d* _this, sbyte* _Ptr, uint _Count)
	{
		uint size = (uint)(*(int*)((nint)_this + 20));
		if (0u < _Count && StringGrow(_this, size + _Count, false))
		{
			CharCopy((sbyte*)((nint)StringPtr(_this) + (int)size), _Ptr, _Count);
			StringEos(_this, size + _Count);
		}

		return _this;
	}

	public static unsafe void StringConstructor(std.d* _this, sbyte* _Ptr)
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

	public static unsafe std.ch* UseCodecvtFacet(std.locale* _Loc)
	{
		return null;
	}

	public static unsafe void FilebufInitcvt(std.cg* _this, std.ch* _Newcvt)
	{
		*(int*)((nint)_this + 60) = 0;
	}

	public static unsafe sbyte IosWiden(std.ad* _this, sbyte _Ch)
	{
		return _Ch;
	}

	public static unsafe void IosDestructor(std.ad* _this)
	{
	}

	public static unsafe void OstreamDestructor(std.m* _this)
	{
	}

	public static unsafe void IstreamDestructor(std.o* _this)
	{
	}

	public static unsafe void SentryBaseDestructor(std.o._Sentry_base* _this)
	{
	}

	public static unsafe void InFileStreamDestructor(std.bj* _this)
	{
	}

	public static unsafe void OutFileStreamDestructor(std.cb* _this)
	{
	}

	public static unsafe void FstreamDestructor(std.cz* _this)
	{
	}

	public static unsafe void StringStreamDestructor(std.dc* _this)
	{
	}

	// Stream buffer: pointers to the get/put pointers at 16, 20, 32, 36 and to the counts at 48, 52.
	public static unsafe sbyte* StreambufEback(std.ae* _this)
	{
		return (sbyte*)**(int**)((nint)_this + 16);
	}

	public static unsafe sbyte* StreambufPbase(std.ae* _this)
	{
		return (sbyte*)**(int**)((nint)_this + 20);
	}

	public static unsafe sbyte* StreambufGptr(std.ae* _this)
	{
		return (sbyte*)**(int**)((nint)_this + 32);
	}

	public static unsafe sbyte* StreambufPptr(std.ae* _this)
	{
		return (sbyte*)**(int**)((nint)_this + 36);
	}

	public static unsafe sbyte* StreambufEgptr(std.ae* _this)
	{
		return StreambufGptr(_this) + **(int**)((nint)_this + 48);
	}

	public static unsafe sbyte* StreambufEpptr(std.ae* _this)
	{
		return StreambufPptr(_this) + **(int**)((nint)_this + 52);
	}

	public static unsafe void StreambufGbump(std.ae* _this, int _Off)
	{
		**(int**)((nint)_this + 32) += _Off;
		**(int**)((nint)_this + 48) -= _Off;
	}

	public static unsafe void StreambufPbump(std.ae* _this, int _Off)
	{
		**(int**)((nint)_this + 36) += _Off;
		**(int**)((nint)_this + 52) -= _Off;
	}

	public static unsafe void StreambufSetg(std.ae* _this, sbyte* _First, sbyte* _Next, sbyte* _Last)
	{
		**(int**)((nint)_this + 16) = (int)_First;
		**(int**)((nint)_this + 32) = (int)_Next;
		**(int**)((nint)_this + 48) = (int)(_Last - _Next);
	}

	public static unsafe void StreambufSetp(std.ae* _this, sbyte* _First, sbyte* _Last)
	{
		StreambufSetp(_this, _First, _First, _Last);
	}

	public static unsafe void StreambufSetp(std.ae* _this, sbyte* _First, sbyte* _Next, sbyte* _Last)
	{
		**(int**)((nint)_this + 20) = (int)_First;
		**(int**)((nint)_this + 36) = (int)_Next;
		**(int**)((nint)_this + 52) = (int)(_Last - _Next);
	}

	// vector<colornode*>: last element pointer at 8.
	public static unsafe tilesetpal.colorsubdivision.colornode** NodePtrVectorBack(std.cp* _this)
	{
		return (tilesetpal.colorsubdivision.colornode**)*(int*)((nint)_this + 8) - 1;
	}

	public static unsafe void NodePtrVectorXlen(std.cp* _this)
	{
		throw new System.InvalidOperationException("vector<T> too long");
	}

	// vector<hsvi>: first, last and end pointers at 4, 8 and 12.
	public static unsafe void HsviVectorValConstructor(std.ed* _this)
	{
		HsviVectorBuy(_this, 0u);
	}

	public static unsafe hsvi* HsviVectorFront(std.ed* _this)
	{
		return (hsvi*)*(int*)((nint)_this + 4);
	}

	public static unsafe void HsviVectorXlen(std.ed* _this)
	{
		throw new System.InvalidOperationException("vector<T> too long");
	}

	public static unsafe void DestroyHsviRange(hsvi* _First, hsvi* _Last, std.ef* _Al)
	{
	}

	public static unsafe void UninitializedFillHsvis(hsvi* _Ptr, uint _Count, hsvi* _Val, std.ef* _Al)
	{
		for (uint i = 0; i < _Count; i++)
		{
			HsviConstruct(_Al, _Ptr + i, _Val);
		}
	}

	public static unsafe hsvi* CopyHsvis(hsvi* _First, hsvi* _Last, hsvi* _Ptr, std.ef* _Al)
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

	public static unsafe void aep(std.m* _this, sbyte _Ch)
	{
	}

	public static unsafe void aer(std.m* _this)
	{
	}
}
