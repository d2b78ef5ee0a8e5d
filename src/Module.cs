internal partial class Module
{
	/// <summary>
	/// Pairs with LockitConstructor below, which takes the same lock object's address together with
	/// an int; this call ends the lock object built there.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe void LockitDestructor(std._Lockit* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Runtime.CompilerServices.SpecialName]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe std._Lockit* LockitConstructor(std._Lockit* p0, int p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern int __CxxQueryExceptionSize();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe int __CxxDetectRethrow(void* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	/// <summary>
	/// Native allocation used across the class: AllocateChars, AllocateNodePtrs and AllocateHsvis
	/// get their memory here, and CharDeallocate, NodePtrDeallocate, HsviDeallocate and the
	/// deleting destructors hand it back through delete.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static unsafe partial void* @new(uint p0);

	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static unsafe partial void delete(void* p0);

	/// <summary>
	/// PostMessageA queues the message and returns at once, while SendMessageA below waits until
	/// the target window procedure has handled it; both take a window handle, a message id and two
	/// parameters.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe int PostMessageA(HWND__* p0, uint p1, uint p2, int p3);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe int SendMessageA(HWND__* p0, uint p1, uint p2, int p3);

	/// <summary>
	/// Array counterpart of delete. NumpunctTidy releases its three text fields with it, and
	/// MakeLocalString allocates its copies with NewArray.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static unsafe partial void DeleteArray(void* p0);

	/// <summary>
	/// String members call this when an offset lies past the current size; ThrowLengthError plays
	/// the same role when a requested length is too large.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe void ThrowOutOfRange(std._String_base* p0);

	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static unsafe partial void* memcpy(void* p0, void* p1, uint p2);

	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static unsafe partial void* memmove(void* p0, void* p1, uint p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe void ThrowLengthError(std._String_base* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern void NativeInit1();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern void NativeInit2();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern void NativeInit3();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern void NativeInit4();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe uint wcstombs(sbyte* p0, ushort* p1, uint p2);

	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static unsafe partial void* NewArray(uint p0);

	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static unsafe partial uint strlen(sbyte* p0);

	/// <summary>
	/// BitmapFree releases the handle returned here with DeleteObject and only clears the pixel
	/// pointer, because the pixel memory of a DIB section is released together with its handle.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static unsafe partial HBITMAP__* CreateDIBSection(HDC__* p0, tagBITMAPINFO* p1, uint p2, void** p3, void* p4, uint p5);

	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static unsafe partial int DeleteObject(void* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe void IosBaseDestructor(std.ios_base* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe void MutexDestructor(std._Mutex* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe uint fwrite(void* p0, uint p1, uint p2, _iobuf* p3);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe int fputc(int p0, _iobuf* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe int ungetc(int p0, _iobuf* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe int fgetc(_iobuf* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe int fgetpos(_iobuf* p0, long* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe int fseek(_iobuf* p0, int p1, int p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe int fsetpos(_iobuf* p0, long* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe int setvbuf(_iobuf* p0, sbyte* p1, int p2, uint p3);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe int fflush(_iobuf* p0);

	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static unsafe partial void* memset(void* p0, int p1, uint p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe void IosBaseClear(std.ios_base* p0, int p1, bool p2);

	/// <summary>
	/// StreambufLock and StreambufUnlock call this pair on the mutex embedded 4 bytes into a stream
	/// buffer; each lock must be matched by an unlock on the same buffer.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe void MutexLock(std._Mutex* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe _iobuf* FileOpen(sbyte* p0, int p1, int p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe int fclose(_iobuf* p0);

	/// <summary>
	/// The result comes back as a single byte, as the MarshalAs U1 attribute on the other bool
	/// returns and parameters here also specifies.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static extern bool UncaughtException();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe void IosBaseAddStd(std.ios_base* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe void IosBaseInit(std.ios_base* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Runtime.CompilerServices.SpecialName]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe std.locale* LocaleConstructor(std.locale* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Runtime.CompilerServices.SpecialName]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe std._Mutex* MutexConstructor(std._Mutex* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe void MutexUnlock(std._Mutex* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe void FacetRegister(std.locale.facet* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Runtime.CompilerServices.SpecialName]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe bad_cast* BadCastConstructor(bad_cast* p0, sbyte* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe std.locale.facet* LocaleGetFacet(std.locale* p0, uint p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe void LocinfoDestructor(std._Locinfo* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Runtime.CompilerServices.SpecialName]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe std._Locinfo* LocinfoConstructor(std._Locinfo* p0, sbyte* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern _Ctypevec _Getctype();

	/// <summary>
	/// CtypeTidy releases its conversion table with this when the ownership int at offset 20 is
	/// positive.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe void free(void* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe int _Tolower(int p0, _Ctypevec* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe int _Toupper(int p0, _Ctypevec* p1);

	/// <summary>
	/// The three distance helpers call this only for a nonzero squared distance and return 0.0
	/// directly otherwise.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static partial double sqrt(double p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Runtime.CompilerServices.SpecialName]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe exception* ExceptionConstructor(exception* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe void ExceptionDestructor(exception* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Runtime.CompilerServices.SpecialName]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe exception* ExceptionConstructor(exception* p0, exception* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe uint strcspn(sbyte* p0, sbyte* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe void* memchr(void* p0, int p1, uint p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe lconv* localeconv();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern _Cvtvec _Getcvt();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe int strcmp(sbyte* p0, sbyte* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern unsafe int atoi(sbyte* p0);

	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static unsafe partial int memcmp(void* p0, void* p1, uint p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static extern void NativeInit5();

	[System.Security.SuppressUnmanagedCodeSecurityAttribute]
	public static partial uint _WinMainCRTStartup();

	public static unsafe void CharAssign(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
	}

	/// <summary>
	/// memcpy returns its destination, so the result is _First1. The two ranges must not overlap;
	/// overlapping copies go through CharMove, which uses memmove.
	/// </summary>
	public static unsafe sbyte* CharCopy(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		void* v1 = memcpy(_First1, _First2, _Count);
		return (sbyte*)v1;
	}

	/// <summary>
	/// StringErase and StringInsert use this, since their source and destination lie in the same
	/// buffer and overlap.
	/// </summary>
	public static unsafe sbyte* CharMove(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		void* v1 = memmove(_First1, _First2, _Count);
		return (sbyte*)v1;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe std.c* TrivialCopyConstructor(std.c* _this, std.c* _Right)
	{
		return _this;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe std._Timevec* TimevecConstructor(std._Timevec* _this, std._Timevec* _Right)
	{
		TimevecAssign(_this, _Right);
		return _this;
	}

	/// <summary>
	/// Moves the pointer held in the first four bytes from _Right to _this and zeroes it in _Right,
	/// so only one object holds it afterwards. Assigning an object to itself ends with zero in that
	/// object.
	/// </summary>
	public static unsafe std._Timevec* TimevecAssign(std._Timevec* _this, std._Timevec* _Right)
	{
		*(int*)_this = *(int*)_Right;
		*(int*)_Right = 0;
		return _this;
	}

	/// <summary>
	/// Copies the shared locale pointer and then passes it to LocaleImpIncref.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe std.locale* LocaleConstructor(std.locale* _this, std.locale* _Right)
	{
		*(int*)_this = *(int*)_Right;
		// The increment comes after the copy so the shared implementation is counted once more for
		// the new locale object that now refers to it.
		LocaleImpIncref(*(int*)_this);
		return _this;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool GetAborted(tilesetpal_win.colorreductionthread.progressmonitor* _this)
	{
		// The abort flag is a single byte at offset 12 of the monitor; any nonzero value counts as
		// aborted.
		byte v1 = *(byte*)((nint)_this + 12);
		return v1 != 0;
	}

	/// <summary>
	/// Only ever writes 1; no method here clears the byte again, so GetAborted keeps reporting true
	/// once this has run.
	/// </summary>
	public static unsafe void SetAborted(tilesetpal_win.colorreductionthread.progressmonitor* _this)
	{
		*(sbyte*)((nint)_this + 12) = 1;
	}

	/// <summary>
	/// Windows Forms needs a single-threaded apartment on the UI thread; Main is marked STAThread,
	/// since the apartment of a running thread cannot be changed.
	/// </summary>
	public static unsafe int WinMain(HINSTANCE__* hInstance, HINSTANCE__* hPrevInstance, sbyte* lpCmdLine, int nCmdShow)
	{
		// Application.Run blocks until the main form closes, so WinMain returns 0 only after the
		// message loop has ended.
		System.Windows.Forms.Application.Run(new tilesetpal_win.Form1());
		int v1 = 0;
		return v1;
	}

	public static unsafe void StringDestructor(std.@string* _this)
	{
		// Tidying with true and size 0 releases a heap buffer if one exists and leaves an empty
		// string in the inline buffer.
		StringTidy(_this, true, 0u);
	}

	public static unsafe sbyte* StringCStr(std.@string* _this)
	{
		sbyte* v1 = StringPtrConst(_this);
		return v1;
	}

	public static unsafe uint StringSize(std.@string* _this)
	{
		// The size lives at offset 20; StringLength reads the same field.
		int a1 = *(int*)((nint)_this + 20);
		return (uint)a1;
	}

	/// <summary>
	/// Copies up to _Count characters of _Right starting at _Roff. An offset equal to _Right's size
	/// is allowed and yields an empty string; a larger one throws through ThrowOutOfRange.
	/// </summary>
	public static unsafe std.@string* StringAssign(std.@string* _this, std.@string* _Right, uint _Roff, uint _Count)
	{
		if (StringSize(_Right) < _Roff)
		{
			ThrowOutOfRange((std._String_base*)_this);
		}

		// The count is clamped to what follows the offset; for size 6, offset 2 and count 10 it
		// becomes 4.
		uint v1 = StringSize(_Right) - _Roff;
		if (_Count < v1)
		{
			v1 = _Count;
		}

		// Self-assignment cannot copy out of its own buffer, so it erases in place: the tail past
		// offset plus count first, then the head, so the first erase does not shift the part still
		// to be removed. For "abcdef" with offset 2 and count 3, erasing from 5 leaves "abcde" and
		// erasing 2 from 0 leaves "cde".
		if ((nint)_this == (nint)_Right)
		{
			StringErase(_this, _Roff + v1, npos);
			StringErase(_this, 0u, _Roff);
		}
		else if (StringGrow(_this, v1, false))
		{
			// StringGrow returns false for a zero length, after it has already emptied the string,
			// so nothing is copied then.
			CharCopy(StringPtr(_this), (sbyte*)((nint)StringPtrConst(_Right) + (int)_Roff), v1);
			// Ends the string after the copied characters; StringGrow only made room for them.
			StringEos(_this, v1);
		}

		return _this;
	}

	/// <summary>
	/// The capacity at offset 24 decides the storage: 16 or more means the 16-byte area at offset 4
	/// holds a heap pointer, otherwise it holds the characters themselves, 15 plus a terminator.
	/// </summary>
	public static unsafe void StringTidy(std.@string* _this, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Built, uint _Newsize)
	{
		// Only a built string with heap storage has a block to free; otherwise the inline buffer
		// is simply reused.
		if (_Built && 16u <= (uint)(*(int*)((nint)_this + 24)))
		{
			sbyte* v1 = (sbyte*)*(int*)((nint)_this + 4);
			if (0u < _Newsize)
			{
				// Keeps the first _Newsize characters by copying them from the heap block into the
				// inline area, which overwrites the pointer stored there; that is why the pointer
				// was read into v1 beforehand. _Newsize must be below 16 to fit.
				CharCopy((sbyte*)((nint)_this + 4), v1, _Newsize);
			}

			// The block goes back with capacity plus one as its count, the terminator slot
			// included; CharDeallocate ignores the count and calls delete.
			CharDeallocate((std.allocator_char*)_this, v1, (uint)(*(int*)((nint)_this + 24) + 1));
		}

		*(int*)((nint)_this + 24) = 15;
		// The capacity was reset to 15 just before, so the terminator is written into the inline
		// buffer.
		StringEos(_this, _Newsize);
	}

	public static unsafe sbyte* StringPtrConst(std.@string* _this)
	{
		nint v1;
		// Same capacity test as StringPtr; the two return identical pointers.
		if (16u <= (uint)(*(int*)((nint)_this + 24)))
		{
			v1 = *(int*)((nint)_this + 4);
		}
		else
		{
			v1 = (nint)_this + 4;
		}

		return (sbyte*)v1;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe std._String_val* StringValConstructor(std._String_val* _this, std.allocator_char* _Al)
	{
		// The allocators here hold no state, so constructing the value part only hands back _this.
		AllocatorConstructor((std.allocator_char*)_this, _Al);
		return _this;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe std.allocator_char* AllocatorConstructor(std.allocator_char* _this, std.allocator_char* _Right)
	{
		return _this;
	}

	public static unsafe std.@string* StringErase(std.@string* _this, uint _Off, uint _Count)
	{
		// An offset past the size throws; an offset equal to the size erases nothing.
		if ((uint)(*(int*)((nint)_this + 20)) < _Off)
		{
			ThrowOutOfRange((std._String_base*)_this);
		}

		// Clamps the count to the characters after the offset, so npos as the count erases to the
		// end.
		if ((uint)(*(int*)((nint)_this + 20) - (int)_Off) < _Count)
		{
			_Count = (uint)(*(int*)((nint)_this + 20)) - _Off;
		}

		if (0u < _Count)
		{
			// Shifts the tail left over the erased span; memmove is needed because the ranges
			// overlap. For "abcdef" with offset 1 and count 2, the 3 bytes "def" move to position
			// 1, giving "adef" and a size of 4.
			CharMove((sbyte*)((nint)StringPtr(_this) + (int)_Off), (sbyte*)((nint)StringPtr(_this) + (int)_Off + (int)_Count), (uint)(*(int*)((nint)_this + 20)) - _Off - _Count);
			uint v1 = (uint)(*(int*)((nint)_this + 20)) - _Count;
			StringEos(_this, v1);
		}

		return _this;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool StringGrow(std.@string* _this, uint _Newsize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Trim)
	{
		// Sizes above StringMaxSize throw before any memory is touched.
		if (StringMaxSize(_this) < _Newsize)
		{
			ThrowLengthError((std._String_base*)_this);
		}

		if ((uint)(*(int*)((nint)_this + 24)) < _Newsize)
		{
			// Reallocates while keeping the current size worth of characters.
			StringCopy(_this, _Newsize, (uint)(*(int*)((nint)_this + 20)));
		}
		else if (_Trim && _Newsize < 16u)
		{
			uint v1;
			// With trimming asked for and a target below 16, the string moves back to the inline
			// buffer, keeping the smaller of the new size and the current size.
			if (_Newsize < (uint)(*(int*)((nint)_this + 20)))
			{
				v1 = _Newsize;
			}
			else
			{
				v1 = (uint)(*(int*)((nint)_this + 20));
			}

			StringTidy(_this, true, v1);
		}
		else if (_Newsize == 0u)
		{
			// Growing to zero with enough capacity just empties the string in place.
			StringEos(_this, 0u);
		}

		return 0u < _Newsize;
	}

	public static unsafe sbyte* StringPtr(std.@string* _this)
	{
		nint v1;
		if (16u <= (uint)(*(int*)((nint)_this + 24)))
		{
			v1 = *(int*)((nint)_this + 4);
		}
		else
		{
			v1 = (nint)_this + 4;
		}

		return (sbyte*)v1;
	}

	public static unsafe void CharDeallocate(std.allocator_char* _this, sbyte* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	public static unsafe uint StringMaxSize(std.@string* _this)
	{
		// One slot is kept for the terminator: with the allocator limit of uint.MaxValue this
		// returns 4294967294, and a limit of 0 or 1 still yields 1.
		uint v1 = CharAllocatorMaxSize((std.allocator_char*)_this);
		int v2;
		if (v1 <= 1u)
		{
			v2 = 1;
		}
		else
		{
			v2 = (int)v1 - 1;
		}

		return (uint)v2;
	}

	public static unsafe sbyte* CharAllocate(std.allocator_char* _this, uint _Count)
	{
		sbyte* v1 = AllocateChars(_Count, null);
		return v1;
	}

	public static unsafe uint CharAllocatorMaxSize(std.allocator_char* _this)
	{
		uint v1 = uint.MaxValue;
		uint v2;
		if (0u < v1)
		{
			v2 = v1;
		}
		else
		{
			v2 = 1u;
		}

		return v2;
	}

	public static unsafe sbyte* AllocateChars(uint _Count, sbyte* _Hint)
	{
		// Characters are one byte each, so the count is also the byte size; the hint is ignored.
		void* v1 = @new(_Count);
		return (sbyte*)v1;
	}

	public static unsafe uint CharLength(sbyte* _First)
	{
		uint v1 = strlen(_First);
		return v1;
	}

	public static unsafe std.@string* StringAssign(std.@string* _this, sbyte* _Ptr)
	{
		std.@string* v1 = StringAssign(_this, _Ptr, CharLength(_Ptr));
		return v1;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe std.allocator_char* AllocatorConstructor(std.allocator_char* _this)
	{
		return _this;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool StringInside(std.@string* _this, sbyte* _Ptr)
	{
		int v1;
		if ((nuint)(nint)_Ptr < (nuint)(nint)StringPtr(_this) || (nuint)((nint)StringPtr(_this) + *(int*)((nint)_this + 20)) <= (nuint)(nint)_Ptr)
		{
			v1 = 0;
		}
		else
		{
			v1 = 1;
		}

		return v1 != 0;
	}

	public static unsafe sbyte* CharAssign(sbyte* _First, uint _Count, sbyte _Ch)
	{
		void* v1 = memset(_First, _Ch, _Count);
		return (sbyte*)v1;
	}

	public static unsafe sbyte ToCharType(int* _Meta)
	{
		sbyte v1 = (sbyte)(*_Meta);
		return v1;
	}

	public static unsafe int ToIntType(sbyte* _Ch)
	{
		byte v1 = (byte)(*_Ch);
		return v1;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool EqIntType(int* _Left, int* _Right)
	{
		return *_Left == *_Right;
	}

	public static int Eof()
	{
		int v1 = -1;
		return v1;
	}

	public static unsafe int NotEof(int* _Meta)
	{
		int v1;
		if (*_Meta != Eof())
		{
			v1 = *_Meta;
		}
		else
		{
			v1 = Eof() == 0 ? 1 : 0;
		}

		return v1;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe std.locale.id* LocaleIdConstructor(std.locale.id* _this, uint _Val)
	{
		*(int*)_this = (int)_Val;
		return _this;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool AlwaysNoconv(std.codecvt_base* _this)
	{
		bool v1 = true;
		return v1;
	}

	public static unsafe int MaxLength(std.codecvt_base* _this)
	{
		int v1 = 1;
		return v1;
	}

	public static unsafe int Encoding(std.codecvt_base* _this)
	{
		int v1 = 1;
		return v1;
	}

	public static unsafe void CtypeTidy(std.ctype* _this)
	{
		if (0 < *(int*)((nint)_this + 20))
		{
			free((void*)*(int*)((nint)_this + 16));
		}
		else if (*(int*)((nint)_this + 20) < 0)
		{
			DeleteArray((void*)*(int*)((nint)_this + 16));
		}
	}

	public static unsafe sbyte CtypeToLower(std.ctype* _this, sbyte _Ch)
	{
		sbyte v1 = (sbyte)_Tolower((byte)_Ch, (_Ctypevec*)((nint)_this + 8));
		return v1;
	}

	public static unsafe sbyte* CtypeToLower(std.ctype* _this, sbyte* _First, sbyte* _Last)
	{
		for (; (nint)_First != (nint)_Last; _First++)
		{
			*_First = (sbyte)_Tolower((byte)*_First, (_Ctypevec*)((nint)_this + 8));
		}

		return _First;
	}

	public static unsafe sbyte CtypeToUpper(std.ctype* _this, sbyte _Ch)
	{
		sbyte v1 = (sbyte)_Toupper((byte)_Ch, (_Ctypevec*)((nint)_this + 8));
		return v1;
	}

	public static unsafe sbyte* CtypeToUpper(std.ctype* _this, sbyte* _First, sbyte* _Last)
	{
		for (; (nint)_First != (nint)_Last; _First++)
		{
			*_First = (sbyte)_Toupper((byte)*_First, (_Ctypevec*)((nint)_this + 8));
		}

		return _First;
	}

	public static unsafe sbyte CtypeWiden(std.ctype* _this, sbyte _Byte)
	{
		// Widening and narrowing are identities for this single-byte type, so the single-character
		// forms return their input.
		sbyte v1 = _Byte;
		return v1;
	}

	public static unsafe sbyte* CtypeWiden(std.ctype* _this, sbyte* _First, sbyte* _Last, sbyte* _Dest)
	{
		memcpy(_Dest, _First, (uint)(int)((nint)_Last - (nint)_First));
		return _Last;
	}

	public static unsafe sbyte CtypeNarrow(std.ctype* _this, sbyte _Ch, sbyte _Default)
	{
		sbyte v1 = _Ch;
		return v1;
	}

	public static unsafe sbyte* CtypeNarrow(std.ctype* _this, sbyte* _First, sbyte* _Last, sbyte _Default, sbyte* _Dest)
	{
		memcpy(_Dest, _First, (uint)(int)((nint)_Last - (nint)_First));
		return _Last;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool IosNot(std.ios_base* _this)
	{
		bool v1 = IosFail(_this);
		return v1;
	}

	public static unsafe int IosRdstate(std.ios_base* _this)
	{
		// The state word lives at offset 8; zero means good.
		int v1 = *(int*)((nint)_this + 8);
		return v1;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool IosGood(std.ios_base* _this)
	{
		return IosRdstate(_this) == 0;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool IosFail(std.ios_base* _this)
	{
		int v1;
		// Any bit of mask 6 counts as failure while bit 1 alone does not: state 2 or 4 gives true,
		// state 1 gives false.
		if ((IosRdstate(_this) & 6) == 0)
		{
			v1 = 0;
		}
		else
		{
			v1 = 1;
		}

		return v1 != 0;
	}

	public static unsafe int IosFlags(std.ios_base* _this)
	{
		// The format flags live at offset 16; IosSetf, Hex and ShowBase change them.
		int v1 = *(int*)((nint)_this + 16);
		return v1;
	}

	public static unsafe std.locale* IosGetloc(std.ios_base* _this, std.locale* _Newloc)
	{
		// Builds the result through the copying LocaleConstructor from the pointer at offset 36,
		// so the caller gets its own counted reference.
		LocaleConstructor(_Newloc, (std.locale*)*(int*)((nint)_this + 36));
		return _Newloc;
	}

	public static unsafe void SentryDestructor(std.istream.sentry* _this)
	{
		SentryBaseDestructor((std.istream._Sentry_base*)_this);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool FileGetByte(sbyte* _Byte, _iobuf* _File)
	{
		// fgetc returns -1 at end of file or on error; then the result is false and *_Byte keeps
		// its old value. Otherwise the int is narrowed to the byte read.
		int a1 = fgetc(_File);
		int v1;
		if (a1 == -1)
		{
			v1 = 0;
		}
		else
		{
			*_Byte = (sbyte)a1;
			v1 = 1;
		}

		return v1 != 0;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool FilePutByte(sbyte _Byte, _iobuf* _File)
	{
		int v1;
		// fputc returns the written character or -1 on failure; only -1 counts as failure.
		if (fputc(_Byte, _File) == -1)
		{
			v1 = 0;
		}
		else
		{
			v1 = 1;
		}

		return v1 != 0;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool FileUngetByte(sbyte* _Byte, _iobuf* _File)
	{
		int v1;
		// The byte cast sends a high byte as 128 to 255 so ungetc does not mistake it for -1.
		if (ungetc((byte)(*_Byte), _File) == -1)
		{
			v1 = 0;
		}
		else
		{
			v1 = 1;
		}

		return v1 != 0;
	}

	public static unsafe void InFileStreamVbaseDestructor(std.ifstream* _this)
	{
		// _this lies 100 bytes before the stream object; both calls receive that adjusted address,
		// and the file stream part is destroyed before its ios base.
		InFileStreamDestructor((std.ifstream*)((nint)_this + 100));
		IosDestructor((std.ios*)((nint)_this + 100));
	}

	public static unsafe tilesetpal.bitmap.error* BitmapErrorAssign(tilesetpal.bitmap.error* _this, tilesetpal.bitmap.error* _Right)
	{
		*(int*)_this = *(int*)_Right;
		// The error holds an int at offset 0 and two strings at offsets 4 and 32. Each string
		// spans 28 bytes (4 leading bytes, the 16-byte buffer, size and capacity), so the second
		// begins at 4 + 28 = 32.
		StringAssignOperator((std.@string*)((nint)_this + 4), (std.@string*)((nint)_Right + 4));
		StringAssignOperator((std.@string*)((nint)_this + 32), (std.@string*)((nint)_Right + 32));
		return _this;
	}

	public static unsafe void OutFileStreamVbaseDestructor(std.ofstream* _this)
	{
		// Same pattern as the input file stream, with an offset of 96.
		OutFileStreamDestructor((std.ofstream*)((nint)_this + 96));
		IosDestructor((std.ios*)((nint)_this + 96));
	}

	public static unsafe void BitmapFree(tilesetpal.bitmap* _this)
	{
		// The handle at offset 12 goes first, through DeleteObject, and each field is zeroed once
		// released, so a second call finds nothing left to free. The pixel pointer at offset 16 is
		// then only cleared, since that memory was handed out with the handle.
		if (*(int*)((nint)_this + 12) != 0)
		{
			DeleteObject((void*)*(int*)((nint)_this + 12));
			*(int*)((nint)_this + 12) = 0;
		}

		*(int*)((nint)_this + 16) = 0;
		// The header block at offset 8 came from new and goes back through delete; the byte at
		// offset 4 is cleared last, and that byte is what BitmapIsFree tests.
		if (*(int*)((nint)_this + 8) != 0)
		{
			delete((void*)*(int*)((nint)_this + 8));
			*(int*)((nint)_this + 8) = 0;
		}

		*(sbyte*)((nint)_this + 4) = 0;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool BitmapIsFree(tilesetpal.bitmap* _this)
	{
		// Zero in the byte at offset 4 means no bitmap is held.
		byte v1 = *(byte*)((nint)_this + 4);
		return v1 == 0;
	}

	public static unsafe HBITMAP__* BitmapGetWinBitmap(tilesetpal.bitmap* _this)
	{
		int v1 = *(int*)((nint)_this + 12);
		return (HBITMAP__*)v1;
	}

	public static unsafe byte* BitmapGetBits(tilesetpal.bitmap* _this)
	{
		int v1 = *(int*)((nint)_this + 16);
		return (byte*)v1;
	}

	public static unsafe byte* BitmapGetBitsConst(tilesetpal.bitmap* _this)
	{
		int v1 = *(int*)((nint)_this + 16);
		return (byte*)v1;
	}

	public static unsafe tagRGBQUAD* BitmapGetRgbQuad(tilesetpal.bitmap* _this)
	{
		// The colour table starts 40 bytes into the header block, right after the fixed-size
		// BITMAPINFOHEADER of the Windows bitmap format.
		int v1 = *(int*)((nint)_this + 8) + 40;
		return (tagRGBQUAD*)v1;
	}

	public static unsafe tagRGBQUAD* BitmapGetRgbQuadConst(tilesetpal.bitmap* _this)
	{
		int v1 = *(int*)((nint)_this + 8) + 40;
		return (tagRGBQUAD*)v1;
	}

	public static unsafe std.@string* StringAssignOperator(std.@string* _this, std.@string* _Right)
	{
		std.@string* v1 = StringAssign(_this, _Right);
		return v1;
	}

	public static unsafe std.@string* StringAppendOperator(std.@string* _this, sbyte* _Ptr)
	{
		std.@string* v1 = StringAppend(_this, _Ptr);
		return v1;
	}

	public static unsafe void IosSetstate(std.ios* _this, int _State, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Except)
	{
		// A zero state leaves everything alone; other bits are ORed into the current state and
		// passed to IosClear together with _Except.
		if (_State != 0)
		{
			IosClear(_this, IosRdstate((std.ios_base*)_this) | _State, _Except);
		}
	}

	public static unsafe std.streambuf* IosRdbuf(std.ios* _this)
	{
		// The stream buffer pointer lives at offset 40; IosClear and IosInit test the same field
		// for null.
		int v1 = *(int*)((nint)_this + 40);
		return (std.streambuf*)v1;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool SentryOk(std.istream.sentry* _this)
	{
		byte v1 = *(byte*)((nint)_this + 4);
		return v1 != 0;
	}

	public static unsafe int StreambufOverflow(std.streambuf* _this, int _Meta)
	{
		int v1 = Eof();
		return v1;
	}

	public static unsafe int StreambufPbackfail(std.streambuf* _this, int _Meta)
	{
		int v1 = Eof();
		return v1;
	}

	public static unsafe int StreambufShowmanyc(std.streambuf* _this)
	{
		int v1 = 0;
		return v1;
	}

	public static unsafe int StreambufUnderflow(std.streambuf* _this)
	{
		int v1 = Eof();
		return v1;
	}

	public static unsafe std.streampos* StreambufSeekoff(std.streambuf* _this, std.streampos* _Result, int _Off, int _Way, int _Which)
	{
		FposConstructor(_Result, _BADOFF);
		return _Result;
	}

	public static unsafe std.streampos* StreambufSeekpos(std.streambuf* _this, std.streampos* _Result, std.streampos _Pos, int _Which)
	{
		FposConstructor(_Result, _BADOFF);
		return _Result;
	}

	public static unsafe std.streambuf* StreambufSetbuf(std.streambuf* _this, sbyte* _Buffer, int _Count)
	{
		return _this;
	}

	public static unsafe int StreambufSync(std.streambuf* _this)
	{
		int v1 = 0;
		return v1;
	}

	public static unsafe void StreambufImbue(std.streambuf* _this, std.locale* _Newlocale)
	{
	}

	public static unsafe std.streambuf* FilebufSetbuf(std.filebuf* _this, sbyte* _Buffer, int _Count)
	{
		// Works only with an open file at offset 88; with none, or when setvbuf fails, the result
		// is null. A null buffer with count 0 selects mode 4, anything else mode 0, and _Count is
		// passed as the size.
		if (*(int*)((nint)_this + 88) != 0)
		{
			int v2;
			if (_Buffer == null && _Count == 0)
			{
				v2 = 4;
			}
			else
			{
				v2 = 0;
			}

			// setvbuf returns 0 on success, the only case that returns this buffer.
			if (setvbuf((_iobuf*)*(int*)((nint)_this + 88), _Buffer, v2, (uint)_Count) == 0)
			{
				return (std.streambuf*)_this;
			}
		}

		return null;
	}

	public static unsafe void FilebufInitcvt(std.filebuf* _this, std.locale* _Loc)
	{
		// Looks up the converter facet in _Loc and passes it to the overload that takes the facet.
		FilebufInitcvt(_this, UseCodecvtFacet(_Loc));
	}

	public static unsafe int FposToOffset(std.streampos* _this)
	{
		// Adds the offset at 0 to the 64-bit position at 8 truncated to int; offset 5 with
		// position 100 gives 105.
		int v1 = *(int*)_this + (int)(*(long*)((nint)_this + 8));
		return v1;
	}

	public static unsafe void* FacetDeletingDestructor(std.locale* _this, uint _Flags)
	{
		// Bit 1 of _Flags decides whether the memory is freed after destruction; without it only
		// the destructor runs. StringDeletingDestructor and ColorNodeDeletingDestructor follow the
		// same scheme.
		FacetDestructor(_this);
		if ((_Flags & 1u) != 0u)
		{
			delete(_this);
		}

		return _this;
	}

	public static unsafe void* StringDeletingDestructor(std.@string* _this, uint _Flags)
	{
		StringDestructor(_this);
		if ((_Flags & 1u) != 0u)
		{
			delete(_this);
		}

		return _this;
	}

	public static unsafe void OstreamVbaseDestructor(std.ostream* _this)
	{
		// The shift is 4 here and 8 for the input stream below; each leads from _this to the full
		// stream object before both parts are destroyed.
		OstreamDestructor((std.ostream*)((nint)_this + 4));
		IosDestructor((std.ios*)((nint)_this + 4));
	}

	public static unsafe void IstreamVbaseDestructor(std.istream* _this)
	{
		IstreamDestructor((std.istream*)((nint)_this + 8));
		IosDestructor((std.ios*)((nint)_this + 8));
	}

	public static unsafe std.@string* StringAppend(std.@string* _this, sbyte* _Ptr)
	{
		std.@string* v1 = StringAppend(_this, _Ptr, CharLength(_Ptr));
		return v1;
	}

	public static unsafe std.@string* StringAppend(std.@string* _this, uint _Count, sbyte _Ch)
	{
		// Throws when size plus count would reach or pass npos; a zero count then leaves the
		// string untouched.
		if ((uint)((int)npos - *(int*)((nint)_this + 20)) <= _Count)
		{
			ThrowLengthError((std._String_base*)_this);
		}

		if (0u < _Count)
		{
			uint v1 = (uint)(*(int*)((nint)_this + 20)) + _Count;
			if (StringGrow(_this, v1, false))
			{
				// Fills from the old end, still read from offset 20 because StringEos has not yet
				// run.
				CharAssign((sbyte*)((nint)StringPtr(_this) + *(int*)((nint)_this + 20)), _Count, _Ch);
				StringEos(_this, v1);
			}
		}

		return _this;
	}

	public static unsafe std.@string* StringAssign(std.@string* _this, std.@string* _Right)
	{
		// npos as the count means up to the end of _Right.
		std.@string* v1 = StringAssign(_this, _Right, 0u, npos);
		return v1;
	}

	public static unsafe std.@string.iterator* StringBegin(std.@string* _this, std.@string.iterator* _Result)
	{
		StringIteratorConstructor(_Result, StringPtr(_this));
		return _Result;
	}

	public static unsafe sbyte* StringAt(std.@string* _this, uint _Off)
	{
		// No bounds check: any offset yields a pointer, so callers must keep _Off at or below the
		// size.
		nint v1 = (nint)StringPtr(_this) + (int)_Off;
		return (sbyte*)v1;
	}

	public static unsafe void IosClear(std.ios* _this, int _State, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Except)
	{
		int v1;
		// Without a stream buffer at offset 40, bit 4 is always added, so a stream with no buffer
		// cannot be cleared to good.
		if (*(int*)((nint)_this + 40) == 0)
		{
			v1 = _State | 4;
		}
		else
		{
			v1 = _State;
		}

		IosBaseClear((std.ios_base*)_this, v1, _Except);
	}

	public static unsafe void StreambufLock(std.streambuf* _this)
	{
		// Locks the mutex 4 bytes into the buffer; StreambufUnlock must follow on the same buffer.
		MutexLock((std._Mutex*)((nint)_this + 4));
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe std.streampos* FposConstructor(std.streampos* _this, int _Off)
	{
		*(int*)_this = _Off;
		*(long*)((nint)_this + 8) = _Fpz;
		*(int*)((nint)_this + 16) = FposStinit;
		return _this;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe std.streampos* FposConstructor(std.streampos* _this, int _State, long _Fileposition)
	{
		*(int*)_this = 0;
		*(long*)((nint)_this + 8) = _Fileposition;
		*(int*)((nint)_this + 16) = _State;
		return _this;
	}

	public static unsafe int FposState(std.streampos* _this)
	{
		int v1 = *(int*)((nint)_this + 16);
		return v1;
	}

	public static unsafe long FposSeekpos(std.streampos* _this)
	{
		long v1 = *(long*)((nint)_this + 8);
		return v1;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool OstreamSentryOk(std.ostream.sentry* _this)
	{
		byte v1 = *(byte*)((nint)_this + 4);
		return v1 != 0;
	}

	public static unsafe int CodecvtOut(std.codecvt* _this, int* _State, sbyte* _First1, sbyte* _Last1, sbyte** _Mid1, sbyte* _First2, sbyte* _Last2, sbyte** _Mid2)
	{
		*_Mid1 = _First1;
		*_Mid2 = _First2;
		int v1 = 3;
		return v1;
	}

	public static unsafe int CodecvtIn(std.codecvt* _this, int* _State, sbyte* _First1, sbyte* _Last1, sbyte** _Mid1, sbyte* _First2, sbyte* _Last2, sbyte** _Mid2)
	{
		*_Mid1 = _First1;
		*_Mid2 = _First2;
		int v1 = 3;
		return v1;
	}

	public static unsafe int CodecvtUnshift(std.codecvt* _this, int* _State, sbyte* _First2, sbyte* _Last2, sbyte** _Mid2)
	{
		int v1 = 3;
		return v1;
	}

	public static unsafe int CodecvtLength(std.codecvt* _this, int* _State, sbyte* _First1, sbyte* _Last1, uint _Count)
	{
		// Returns the smaller of _Count and the byte length of the range: count 10 over 4 bytes
		// gives 4, count 2 gives 2.
		nint v1;
		if (!(_Count >= (nuint)((nint)_Last1 - (nint)_First1)))
		{
			v1 = (int)_Count;
		}
		else
		{
			v1 = (nint)_Last1 - (nint)_First1;
		}

		return (int)v1;
	}

	public static unsafe sbyte* StringIteratorGet(std.@string.iterator* _this)
	{
		sbyte* v1 = StringConstIteratorGet((std.@string.const_iterator*)_this);
		return v1;
	}

	public static unsafe std.@string* StringAssign(std.@string* _this, uint _Count, sbyte _Ch)
	{
		// Only the exact npos count throws here; other counts that are too large are refused by
		// StringGrow through StringMaxSize.
		if (_Count == npos)
		{
			ThrowLengthError((std._String_base*)_this);
		}

		if (StringGrow(_this, _Count, false))
		{
			// memset fills the whole new length; a zero count skips this because StringGrow
			// returned false after emptying the string.
			CharAssign(StringPtr(_this), _Count, _Ch);
			StringEos(_this, _Count);
		}

		return _this;
	}

	public static unsafe std.ostream* IosTie(std.ios* _this)
	{
		int v1 = *(int*)((nint)_this + 44);
		return (std.ostream*)v1;
	}

	public static unsafe void IosInit(std.ios* _this, std.streambuf* _Strbuf, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Isstd)
	{
		// Sets up the ios part in order: base init, buffer at 40, no tied stream at 44, and the
		// fill character at 48 widened from the int 32.
		IosBaseInit((std.ios_base*)_this);
		*(int*)((nint)_this + 40) = (int)_Strbuf;
		*(int*)((nint)_this + 44) = 0;
		*(sbyte*)((nint)_this + 48) = IosWiden(_this, 32);
		// A null buffer puts the stream into state 4 at once, the same bit IosClear keeps forcing
		// while no buffer exists.
		if (*(int*)((nint)_this + 40) == 0)
		{
			IosSetstate(_this, 4, false);
		}

		// Standard streams are registered through IosBaseAddStd; other streams get 0 written at
		// offset 4 instead.
		if (_Isstd)
		{
			IosBaseAddStd((std.ios_base*)_this);
		}
		else
		{
			*(int*)((nint)_this + 4) = 0;
		}
	}

	public static unsafe std.locale* StreambufGetloc(std.streambuf* _this, std.locale* _Newloc)
	{
		// Returns a counted copy of the locale whose pointer sits at offset 56 of the buffer.
		LocaleConstructor(_Newloc, (std.locale*)*(int*)((nint)_this + 56));
		return _Newloc;
	}

	public static unsafe void StreambufUnlock(std.streambuf* _this)
	{
		MutexUnlock((std._Mutex*)((nint)_this + 4));
	}

	public static unsafe void StreambufInit(std.streambuf* _this)
	{
		*(int*)((nint)_this + 16) = (int)((nint)_this + 8);
		*(int*)((nint)_this + 20) = (int)((nint)_this + 12);
		*(int*)((nint)_this + 32) = (int)((nint)_this + 24);
		*(int*)((nint)_this + 36) = (int)((nint)_this + 28);
		*(int*)((nint)_this + 48) = (int)((nint)_this + 40);
		*(int*)((nint)_this + 52) = (int)((nint)_this + 44);
		StreambufSetp(_this, null, null);
		StreambufSetg(_this, null, null, null);
	}

	public static unsafe void FilebufInit(std.filebuf* _this, _iobuf* _File, int _Which)
	{
		*(bool*)((nint)_this + 84) = _Which == 1;
		*(sbyte*)((nint)_this + 76) = 0;
		StreambufInit((std.streambuf*)_this);
		// With a FILE given, both the get and the put slots are pointed at the same three FILE
		// fields, at offsets 8, 0 and 4, so the buffer reads and writes through the C runtime's
		// own buffer pointers. The FILE itself is stored at offset 88, where FilebufSetbuf looks
		// for it.
		if (_File != null)
		{
			sbyte** v1 = (sbyte**)((nint)_File + 8);
			sbyte** v2 = (sbyte**)_File;
			int* v3 = (int*)((nint)_File + 4);
			StreambufInit((std.streambuf*)_this, v1, v2, v3, v1, v2, v3);
		}

		*(int*)((nint)_this + 88) = (int)_File;
		*(int*)((nint)_this + 80) = FilebufStinit;
		*(int*)((nint)_this + 64) = FilebufStinit;
		*(int*)((nint)_this + 60) = 0;
	}

	public static unsafe sbyte* StringConstIteratorGet(std.@string.const_iterator* _this)
	{
		int v1 = *(int*)_this;
		return (sbyte*)v1;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe std.@string.iterator* StringIteratorConstructor(std.@string.iterator* _this, sbyte* _Ptr)
	{
		StringConstIteratorConstructor((std.@string.const_iterator*)_this, _Ptr);
		return _this;
	}

	public static unsafe std.@string* StringAppend(std.@string* _this, std.@string* _Right, uint _Roff, uint _Count)
	{
		if (StringSize(_Right) < _Roff)
		{
			ThrowOutOfRange((std._String_base*)_this);
		}

		uint v1 = StringSize(_Right) - _Roff;
		if (v1 < _Count)
		{
			_Count = v1;
		}

		// Then refuses any append that would bring the size to npos.
		if ((uint)((int)npos - *(int*)((nint)_this + 20)) <= _Count)
		{
			ThrowLengthError((std._String_base*)_this);
		}

		if (0u < _Count)
		{
			v1 = (uint)(*(int*)((nint)_this + 20)) + _Count;
			if (StringGrow(_this, v1, false))
			{
				// The source pointer is read after StringGrow, so when _Right is this string its
				// possibly reallocated buffer is the one copied from.
				CharCopy((sbyte*)((nint)StringPtr(_this) + *(int*)((nint)_this + 20)), (sbyte*)((nint)StringPtrConst(_Right) + (int)_Roff), _Count);
				StringEos(_this, v1);
			}
		}

		return _this;
	}

	public static unsafe void StreambufInit(std.streambuf* _this, sbyte** _Gf, sbyte** _Gn, int* _Gc, sbyte** _Pf, sbyte** _Pn, int* _Pc)
	{
		*(int*)((nint)_this + 16) = (int)_Gf;
		*(int*)((nint)_this + 20) = (int)_Pf;
		*(int*)((nint)_this + 32) = (int)_Gn;
		*(int*)((nint)_this + 36) = (int)_Pn;
		*(int*)((nint)_this + 48) = (int)_Gc;
		*(int*)((nint)_this + 52) = (int)_Pc;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe std.@string.const_iterator* StringConstIteratorConstructor(std.@string.const_iterator* _this, sbyte* _Ptr)
	{
		*(int*)_this = (int)_Ptr;
		return _this;
	}

	public static unsafe std.@string* StringAppendOperator(std.@string* _this, std.@string* _Right)
	{
		std.@string* v1 = StringAppend(_this, _Right);
		return v1;
	}

	public static unsafe std.@string* StringAppend(std.@string* _this, std.@string* _Right)
	{
		// uint.MaxValue as the count is clamped to the whole of _Right.
		std.@string* v1 = StringAppend(_this, _Right, 0u, uint.MaxValue);
		return v1;
	}

	public static unsafe void CodecvtInit(std.codecvt* _this, std._Locinfo* _Lobj)
	{
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe tilesetpal.color* ColorConstructor(tilesetpal.color* _this)
	{
		*(sbyte*)_this = 0;
		*(sbyte*)((nint)_this + 1) = 0;
		*(sbyte*)((nint)_this + 2) = 0;
		return _this;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe tilesetpal.color* ColorConstructor(tilesetpal.color* _this, byte p_red, byte p_green, byte p_blue)
	{
		*(byte*)_this = p_red;
		*(byte*)((nint)_this + 1) = p_green;
		*(byte*)((nint)_this + 2) = p_blue;
		return _this;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe tilesetpal.color* ColorConstructor(tilesetpal.color* _this, tilesetpal.color* p_src)
	{
		*(byte*)_this = *(byte*)p_src;
		*(byte*)((nint)_this + 1) = *(byte*)((nint)p_src + 1);
		*(byte*)((nint)_this + 2) = *(byte*)((nint)p_src + 2);
		return _this;
	}

	public static unsafe void ColorDestructor(tilesetpal.color* _this)
	{
	}

	public static unsafe tilesetpal.color* ColorAssign(tilesetpal.color* _this, tilesetpal.color* p_rhs)
	{
		*(byte*)_this = *(byte*)p_rhs;
		*(byte*)((nint)_this + 1) = *(byte*)((nint)p_rhs + 1);
		*(byte*)((nint)_this + 2) = *(byte*)((nint)p_rhs + 2);
		return _this;
	}

	public static unsafe tilesetpal.color* ColorAssign(tilesetpal.color* _this, tagRGBQUAD* p_rgbQuad)
	{
		*(byte*)_this = *(byte*)((nint)p_rgbQuad + 2);
		*(byte*)((nint)_this + 1) = *(byte*)((nint)p_rgbQuad + 1);
		*(byte*)((nint)_this + 2) = *(byte*)p_rgbQuad;
		return _this;
	}

	public static unsafe tilesetpal.color* ColorSubtract(tilesetpal.color* _this, tilesetpal.color* p_rhs)
	{
		*(sbyte*)_this = (sbyte)(*(byte*)_this - *(byte*)p_rhs);
		*(sbyte*)((nint)_this + 1) = (sbyte)(*(byte*)((nint)_this + 1) - *(byte*)((nint)p_rhs + 1));
		*(sbyte*)((nint)_this + 2) = (sbyte)(*(byte*)((nint)_this + 2) - *(byte*)((nint)p_rhs + 2));
		return _this;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool ColorEquals(tilesetpal.color* _this, tilesetpal.color* p_rhs)
	{
		return *(byte*)_this == *(byte*)p_rhs && *(byte*)((nint)_this + 1) == *(byte*)((nint)p_rhs + 1) && *(byte*)((nint)_this + 2) == *(byte*)((nint)p_rhs + 2);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool ColorLess(tilesetpal.color* _this, tilesetpal.color* p_rhs)
	{
		// Packs each colour as red + green * 256 + blue * 65536, so blue weighs most and red
		// least; (255,0,0) packs to 255 and (0,1,0) to 256, making the pure red the smaller.
		return *(byte*)_this + (*(byte*)((nint)_this + 1) << 8) + (*(byte*)((nint)_this + 2) << 16) < *(byte*)p_rhs + (*(byte*)((nint)p_rhs + 1) << 8) + (*(byte*)((nint)p_rhs + 2) << 16);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool ColorGreater(tilesetpal.color* _this, tilesetpal.color* p_rhs)
	{
		return *(byte*)_this + (*(byte*)((nint)_this + 1) << 8) + (*(byte*)((nint)_this + 2) << 16) > *(byte*)p_rhs + (*(byte*)((nint)p_rhs + 1) << 8) + (*(byte*)((nint)p_rhs + 2) << 16);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool ColorLessOrEqual(tilesetpal.color* _this, tilesetpal.color* p_rhs)
	{
		// Both inclusive forms negate the strict ones, so they follow the same packed order.
		return !ColorGreater(_this, p_rhs);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool ColorGreaterOrEqual(tilesetpal.color* _this, tilesetpal.color* p_rhs)
	{
		return !ColorLess(_this, p_rhs);
	}

	public static unsafe byte* ColorGetComponent(tilesetpal.color* _this, int p_colorIndex)
	{
		nint v1;
		switch (p_colorIndex)
		{
			case 0:
				v1 = (nint)_this;
				break;
			case 1:
				v1 = (nint)_this + 1;
				break;
			case 2:
				v1 = (nint)_this + 2;
				break;
			default:
				v1 = 0;
				break;
		}

		return (byte*)v1;
	}

	public static unsafe byte* ColorGetComponentConst(tilesetpal.color* _this, int p_colorIndex)
	{
		nint v1;
		switch (p_colorIndex)
		{
			case 0:
				v1 = (nint)_this;
				break;
			case 1:
				v1 = (nint)_this + 1;
				break;
			case 2:
				v1 = (nint)_this + 2;
				break;
			default:
				v1 = 0;
				break;
		}

		return (byte*)v1;
	}

	public static unsafe void ColorSetWinColor(tilesetpal.color* _this, tagRGBQUAD* p_rgbQuad)
	{
		*(byte*)_this = *(byte*)((nint)p_rgbQuad + 2);
		*(byte*)((nint)_this + 1) = *(byte*)((nint)p_rgbQuad + 1);
		*(byte*)((nint)_this + 2) = *(byte*)p_rgbQuad;
	}

	public static unsafe int ColorDistanceSqr(tilesetpal.color* _this, tilesetpal.color* p_color2)
	{
		int v1;
		if (ColorEquals(_this, p_color2))
		{
			v1 = 0;
		}
		else
		{
			int a2 = *(byte*)p_color2 - *(byte*)_this;
			int a3 = *(byte*)((nint)p_color2 + 1) - *(byte*)((nint)_this + 1);
			int a4 = *(byte*)((nint)p_color2 + 2) - *(byte*)((nint)_this + 2);
			v1 = a2 * a2 + a3 * a3 + a4 * a4;
		}

		return v1;
	}

	public static unsafe double ColorDistance(tilesetpal.color* _this, tilesetpal.color* p_color2)
	{
		// Skips sqrt for identical colours; otherwise a squared distance of 25 becomes 5.0.
		int a1 = ColorDistanceSqr(_this, p_color2);
		double v1;
		if (a1 == 0)
		{
			v1 = 0.0;
		}
		else
		{
			v1 = sqrt(a1);
		}

		return v1;
	}

	public static unsafe int ColorDistanceSqrOf(tilesetpal.color* p_color1, tilesetpal.color* p_color2)
	{
		int a1 = ColorDistanceSqr(p_color1, p_color2);
		return a1;
	}

	public static unsafe double ColorDistanceOf(tilesetpal.color* p_color1, tilesetpal.color* p_color2)
	{
		double a1 = ColorDistance(p_color1, p_color2);
		return a1;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe tilesetpal.color3f* Color3fConstructor(tilesetpal.color3f* _this)
	{
		*(float*)_this = 0.0F;
		*(float*)((nint)_this + 4) = 0.0F;
		*(float*)((nint)_this + 8) = 0.0F;
		return _this;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe tilesetpal.color3f* Color3fConstructor(tilesetpal.color3f* _this, float p_red, float p_green, float p_blue)
	{
		*(float*)_this = p_red;
		*(float*)((nint)_this + 4) = p_green;
		*(float*)((nint)_this + 8) = p_blue;
		return _this;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe tilesetpal.color3f* Color3fConstructor(tilesetpal.color3f* _this, tilesetpal.color3f* p_src)
	{
		*(float*)_this = *(float*)p_src;
		*(float*)((nint)_this + 4) = *(float*)((nint)p_src + 4);
		*(float*)((nint)_this + 8) = *(float*)((nint)p_src + 8);
		return _this;
	}

	public static unsafe void Color3fDestructor(tilesetpal.color3f* _this)
	{
	}

	public static unsafe tilesetpal.color3f* Color3fAssign(tilesetpal.color3f* _this, tilesetpal.color3f* p_rhs)
	{
		*(float*)_this = *(float*)p_rhs;
		*(float*)((nint)_this + 4) = *(float*)((nint)p_rhs + 4);
		*(float*)((nint)_this + 8) = *(float*)((nint)p_rhs + 8);
		return _this;
	}

	public static unsafe tilesetpal.color3f* Color3fSubtract(tilesetpal.color3f* _this, tilesetpal.color3f* p_rhs)
	{
		*(float*)_this = *(float*)_this - *(float*)p_rhs;
		*(float*)((nint)_this + 4) = *(float*)((nint)_this + 4) - *(float*)((nint)p_rhs + 4);
		*(float*)((nint)_this + 8) = *(float*)((nint)_this + 8) - *(float*)((nint)p_rhs + 8);
		return _this;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool Color3fEquals(tilesetpal.color3f* _this, tilesetpal.color3f* p_rhs)
	{
		// Exact float comparison; values that differ only by rounding count as different, and
		// their distance then goes through the full sum.
		return *(float*)_this == *(float*)p_rhs && *(float*)((nint)_this + 4) == *(float*)((nint)p_rhs + 4) && *(float*)((nint)_this + 8) == *(float*)((nint)p_rhs + 8);
	}

	public static unsafe float* Color3fGetComponent(tilesetpal.color3f* _this, int p_colorIndex)
	{
		nint v1;
		switch (p_colorIndex)
		{
			case 0:
				v1 = (nint)_this;
				break;
			case 1:
				v1 = (nint)_this + 4;
				break;
			case 2:
				v1 = (nint)_this + 8;
				break;
			default:
				v1 = 0;
				break;
		}

		return (float*)v1;
	}

	public static unsafe float* Color3fGetComponentConst(tilesetpal.color3f* _this, int p_colorIndex)
	{
		nint v1;
		switch (p_colorIndex)
		{
			case 0:
				v1 = (nint)_this;
				break;
			case 1:
				v1 = (nint)_this + 4;
				break;
			case 2:
				v1 = (nint)_this + 8;
				break;
			default:
				v1 = 0;
				break;
		}

		return (float*)v1;
	}

	public static unsafe float Color3fDistanceSqr(tilesetpal.color3f* _this, tilesetpal.color3f* p_color2)
	{
		float v1;
		if (Color3fEquals(_this, p_color2))
		{
			v1 = 0.0F;
		}
		else
		{
			float a2 = *(float*)p_color2 - *(float*)_this;
			float a3 = *(float*)((nint)p_color2 + 4) - *(float*)((nint)_this + 4);
			float a4 = *(float*)((nint)p_color2 + 8) - *(float*)((nint)_this + 8);
			v1 = a2 * a2 + a3 * a3 + a4 * a4;
		}

		return v1;
	}

	public static unsafe double Color3fDistance(tilesetpal.color3f* _this, tilesetpal.color3f* p_color2)
	{
		float a1 = Color3fDistanceSqr(_this, p_color2);
		double v1;
		if (a1 == 0.0F)
		{
			v1 = 0.0;
		}
		else
		{
			v1 = sqrt(a1);
		}

		return v1;
	}

	public static unsafe float Color3fDistanceSqrOf(tilesetpal.color3f* p_color1, tilesetpal.color3f* p_color2)
	{
		float a1 = Color3fDistanceSqr(p_color1, p_color2);
		return a1;
	}

	public static unsafe double Color3fDistanceOf(tilesetpal.color3f* p_color1, tilesetpal.color3f* p_color2)
	{
		double a1 = Color3fDistance(p_color1, p_color2);
		return a1;
	}

	public static unsafe sbyte* LogicErrorWhat(std.logic_error* _this)
	{
		sbyte* v1 = StringCStr((std.@string*)((nint)_this + 12));
		return v1;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe tilesetpal.colorsubdivision* ColorSubdivisionConstructor(tilesetpal.colorsubdivision* _this)
	{
		return _this;
	}

	public static unsafe void ColorSubdivisionDestructor(tilesetpal.colorsubdivision* _this)
	{
	}

	public static unsafe void NodePtrVectorDestructor(std.stack_colornode_ptr* _this)
	{
		NodePtrVectorValDestructor((std.vector_colornode_ptr*)_this);
	}

	public static unsafe tilesetpal.colorsubdivisioncolor* ColorNodeGetMiddle(tilesetpal.colorsubdivision.colornode* _this, tilesetpal.colorsubdivisioncolor* _Result)
	{
		SubdivisionColorConstructor(_Result, (*(float*)_this + *(float*)((nint)_this + 16)) / 2.0F, (*(float*)((nint)_this + 4) + *(float*)((nint)_this + 20)) / 2.0F, (*(float*)((nint)_this + 8) + *(float*)((nint)_this + 24)) / 2.0F, false);
		return _Result;
	}

	public static unsafe void ColorNodeDestructor(tilesetpal.colorsubdivision.colornode* _this)
	{
		if (*(int*)((nint)_this + 52) != 0)
		{
			ColorNodeDestructor((tilesetpal.colorsubdivision.colornode*)*(int*)((nint)_this + 52));
			tilesetpal.colorsubdivision.colornode* a1 = (tilesetpal.colorsubdivision.colornode*)*(int*)((nint)_this + 52);
			if (a1 != null)
			{
				ColorNodeDeletingDestructor(a1, 1u);
			}

			*(int*)((nint)_this + 52) = 0;
		}

		if (*(int*)((nint)_this + 56) != 0)
		{
			ColorNodeDestructor((tilesetpal.colorsubdivision.colornode*)*(int*)((nint)_this + 56));
			tilesetpal.colorsubdivision.colornode* a3 = (tilesetpal.colorsubdivision.colornode*)*(int*)((nint)_this + 56);
			if (a3 != null)
			{
				ColorNodeDeletingDestructor(a3, 1u);
			}

			*(int*)((nint)_this + 56) = 0;
		}
	}

	public static unsafe void* ColorNodeDeletingDestructor(tilesetpal.colorsubdivision.colornode* _this, uint _Flags)
	{
		ColorNodeDestructor(_this);
		if ((_Flags & 1u) != 0u)
		{
			delete(_this);
		}

		return _this;
	}

	public static unsafe tilesetpal.colorsubdivision.colornode** NodePtrVectorAccess(std.stack_colornode_ptr* _this)
	{
		tilesetpal.colorsubdivision.colornode** v1 = NodePtrVectorBack((std.vector_colornode_ptr*)_this);
		return v1;
	}

	public static unsafe void NodePtrVectorValDestructor(std.vector_colornode_ptr* _this)
	{
		NodePtrVectorTidy(_this);
	}

	public static unsafe std.vector_colornode_ptr.iterator* NodePtrVectorBegin(std.vector_colornode_ptr* _this, std.vector_colornode_ptr.iterator* _Result)
	{
		NodePtrIteratorConstructor(_Result, (tilesetpal.colorsubdivision.colornode**)*(int*)((nint)_this + 4));
		return _Result;
	}

	public static unsafe std.vector_colornode_ptr.iterator* NodePtrVectorEnd(std.vector_colornode_ptr* _this, std.vector_colornode_ptr.iterator* _Result)
	{
		NodePtrIteratorConstructor(_Result, (tilesetpal.colorsubdivision.colornode**)*(int*)((nint)_this + 8));
		return _Result;
	}

	public static unsafe void NodePtrVectorPopBack(std.vector_colornode_ptr* _this)
	{
		// Does nothing on an empty vector; otherwise drops the last 4-byte pointer without
		// touching the node it points to.
		if (!NodePtrVectorEmpty(_this))
		{
			NodePtrVectorDestroy(_this, (tilesetpal.colorsubdivision.colornode**)(*(int*)((nint)_this + 8) - 4), (tilesetpal.colorsubdivision.colornode**)*(int*)((nint)_this + 8));
			*(int*)((nint)_this + 8) = *(int*)((nint)_this + 8) - 4;
		}
	}

	public static unsafe void NodePtrVectorTidy(std.vector_colornode_ptr* _this)
	{
		if (*(int*)((nint)_this + 4) != 0)
		{
			NodePtrVectorDestroy(_this, (tilesetpal.colorsubdivision.colornode**)*(int*)((nint)_this + 4), (tilesetpal.colorsubdivision.colornode**)*(int*)((nint)_this + 8));
			NodePtrDeallocate((std.allocator_colornode_ptr*)_this, (tilesetpal.colorsubdivision.colornode**)*(int*)((nint)_this + 4), (uint)(*(int*)((nint)_this + 12) - *(int*)((nint)_this + 4) >> 2));
		}

		*(int*)((nint)_this + 4) = 0;
		*(int*)((nint)_this + 8) = 0;
		*(int*)((nint)_this + 12) = 0;
	}

	public static unsafe uint NodePtrVectorCapacity(std.vector_colornode_ptr* _this)
	{
		int v1;
		if (*(int*)((nint)_this + 4) == 0)
		{
			v1 = 0;
		}
		else
		{
			v1 = *(int*)((nint)_this + 12) - *(int*)((nint)_this + 4) >> 2;
		}

		return (uint)v1;
	}

	public static unsafe uint NodePtrVectorSize(std.vector_colornode_ptr* _this)
	{
		int v1;
		if (*(int*)((nint)_this + 4) == 0)
		{
			v1 = 0;
		}
		else
		{
			v1 = *(int*)((nint)_this + 8) - *(int*)((nint)_this + 4) >> 2;
		}

		return (uint)v1;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool NodePtrVectorEmpty(std.vector_colornode_ptr* _this)
	{
		return NodePtrVectorSize(_this) == 0u;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool NodePtrVectorBuy(std.vector_colornode_ptr* _this, uint _Capacity)
	{
		*(int*)((nint)_this + 4) = 0;
		*(int*)((nint)_this + 8) = 0;
		*(int*)((nint)_this + 12) = 0;
		int v1;
		if (_Capacity == 0u)
		{
			v1 = 0;
		}
		else
		{
			if (NodePtrVectorMaxSize(_this) < _Capacity)
			{
				NodePtrVectorXlen(_this);
			}
			else
			{
				*(int*)((nint)_this + 4) = (int)NodePtrAllocate((std.allocator_colornode_ptr*)_this, _Capacity);
				*(int*)((nint)_this + 8) = *(int*)((nint)_this + 4);
				*(int*)((nint)_this + 12) = *(int*)((nint)_this + 4) + (int)_Capacity * 4;
			}

			v1 = 1;
		}

		return v1 != 0;
	}

	public static unsafe void NodePtrVectorDestroy(std.vector_colornode_ptr* _this, tilesetpal.colorsubdivision.colornode** _First, tilesetpal.colorsubdivision.colornode** _Last)
	{
		// Pointers need no destruction, so this resolves to the empty scalar-tag overload.
		DestroyNodePtrRange(_First, _Last, (std.allocator_colornode_ptr*)_this);
	}

	public static unsafe tilesetpal.colorsubdivision.colornode** NodePtrVectorUfill(std.vector_colornode_ptr* _this, tilesetpal.colorsubdivision.colornode** _Ptr, uint _Count, tilesetpal.colorsubdivision.colornode** _Val)
	{
		UninitializedFillNodePtrs(_Ptr, _Count, _Val, (std.allocator_colornode_ptr*)_this);
		nint v1 = (nint)_Ptr + (int)(_Count * 4u);
		return (tilesetpal.colorsubdivision.colornode**)v1;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe std._Vector_val_colornode_ptr* NodePtrSimpleAllocConstructor(std._Vector_val_colornode_ptr* _this, std.allocator_colornode_ptr* _Al)
	{
		NodePtrAllocatorConstructor((std.allocator_colornode_ptr*)_this, _Al);
		return _this;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe std.allocator_colornode_ptr* NodePtrAllocatorConstructor(std.allocator_colornode_ptr* _this)
	{
		return _this;
	}

	public static unsafe void NodePtrDeallocate(std.allocator_colornode_ptr* _this, tilesetpal.colorsubdivision.colornode** _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe std.vector_colornode_ptr.iterator* NodePtrIteratorConstructor(std.vector_colornode_ptr.iterator* _this, tilesetpal.colorsubdivision.colornode** _Ptr)
	{
		NodePtrConstIteratorConstructor((std.vector_colornode_ptr.const_iterator*)_this, _Ptr);
		return _this;
	}

	public static unsafe tilesetpal.colorsubdivision.colornode** NodePtrIteratorDeref(std.vector_colornode_ptr.iterator* _this)
	{
		tilesetpal.colorsubdivision.colornode** v1 = NodePtrConstIteratorDeref((std.vector_colornode_ptr.const_iterator*)_this);
		return v1;
	}

	public static unsafe uint NodePtrVectorMaxSize(std.vector_colornode_ptr* _this)
	{
		uint v1 = NodePtrAllocatorMaxSize((std.allocator_colornode_ptr*)_this);
		return v1;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe std.allocator_colornode_ptr* NodePtrAllocatorConstructor(std.allocator_colornode_ptr* _this, std.allocator_colornode_ptr* _Right)
	{
		return _this;
	}

	public static unsafe tilesetpal.colorsubdivision.colornode** NodePtrAllocate(std.allocator_colornode_ptr* _this, uint _Count)
	{
		tilesetpal.colorsubdivision.colornode** v1 = AllocateNodePtrs(_Count, null);
		return v1;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe std.vector_colornode_ptr.const_iterator* NodePtrConstIteratorConstructor(std.vector_colornode_ptr.const_iterator* _this, tilesetpal.colorsubdivision.colornode** _Ptr)
	{
		*(int*)_this = (int)_Ptr;
		return _this;
	}

	public static unsafe tilesetpal.colorsubdivision.colornode** NodePtrConstIteratorDeref(std.vector_colornode_ptr.const_iterator* _this)
	{
		int v1 = *(int*)_this;
		return (tilesetpal.colorsubdivision.colornode**)v1;
	}

	public static unsafe uint NodePtrAllocatorMaxSize(std.allocator_colornode_ptr* _this)
	{
		uint v1 = 1073741823u;
		uint v2;
		if (0u < v1)
		{
			v2 = v1;
		}
		else
		{
			v2 = 1u;
		}

		return v2;
	}

	public static unsafe std.vector_colornode_ptr.iterator* NodePtrIteratorAdd(std.vector_colornode_ptr.iterator* _this, int _Off)
	{
		*(int*)_this = *(int*)_this + _Off * 4;
		return _this;
	}

	public static unsafe int NodePtrIteratorDifference(std.vector_colornode_ptr.const_iterator* _this, std.vector_colornode_ptr.const_iterator* _Right)
	{
		// The byte distance divided by 4 gives the element count; the arithmetic shift keeps the
		// sign of a negative difference.
		int v1 = *(int*)_this - *(int*)_Right >> 2;
		return v1;
	}

	public static unsafe void DestroyNodePtrRange(tilesetpal.colorsubdivision.colornode** _First, tilesetpal.colorsubdivision.colornode** _Last, std.allocator_colornode_ptr* _Al)
	{
		// The tag only selects the overload; NodePtrCategory always returns an empty scalar tag.
		std._Scalar_ptr_iterator_tag v1 = NodePtrCategory(_First, _Last);
		DestroyNodePtrRange(_First, _Last, _Al, v1);
	}

	public static unsafe void UninitializedFillNodePtrs(tilesetpal.colorsubdivision.colornode** _First, uint _Count, tilesetpal.colorsubdivision.colornode** _Val, std.allocator_colornode_ptr* _Al)
	{
		// The category is taken from _First twice, since only the pointer type matters for the
		// choice.
		std._Scalar_ptr_iterator_tag v1 = NodePtrCategory(_First, _First);
		UninitializedFillNodePtrs(_First, _Count, _Val, _Al, v1);
	}

	public static unsafe tilesetpal.colorsubdivision.colornode** NodePtrVectorUcopy(std.vector_colornode_ptr* _this, tilesetpal.colorsubdivision.colornode** _First, tilesetpal.colorsubdivision.colornode** _Last, tilesetpal.colorsubdivision.colornode** _Ptr)
	{
		tilesetpal.colorsubdivision.colornode** v1 = CopyNodePtrs(_First, _Last, _Ptr, (std.allocator_colornode_ptr*)_this);
		return v1;
	}

	public static unsafe void FillNodePtrs(tilesetpal.colorsubdivision.colornode** _First, tilesetpal.colorsubdivision.colornode** _Last, tilesetpal.colorsubdivision.colornode** _Val)
	{
		// Writes the pointer *_Val into each slot of the range; an empty range writes nothing.
		for (; (nint)_First != (nint)_Last; _First++)
		{
			*(int*)_First = *(int*)_Val;
		}
	}

	public static unsafe tilesetpal.colorsubdivision.colornode** CopyBackwardNodePtrs(tilesetpal.colorsubdivision.colornode** _First, tilesetpal.colorsubdivision.colornode** _Last, tilesetpal.colorsubdivision.colornode** _Dest)
	{
		std._Scalar_ptr_iterator_tag v1 = NodePtrCategory(_First, _Dest);
		tilesetpal.colorsubdivision.colornode** v2 = CopyBackwardNodePtrs(_First, _Last, _Dest, v1);
		return v2;
	}

	public static unsafe tilesetpal.colorsubdivision.colornode** AllocateNodePtrs(uint _Count, tilesetpal.colorsubdivision.colornode** _Hint)
	{
		// The byte size is _Count * 4; the hint is ignored.
		void* v1 = @new(_Count * 4u);
		return (tilesetpal.colorsubdivision.colornode**)v1;
	}

	public static unsafe std.vector_colornode_ptr.iterator* NodePtrIteratorDecrement(std.vector_colornode_ptr.iterator* _this)
	{
		*(int*)_this = *(int*)_this - 4;
		return _this;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool NodePtrIteratorNotEquals(std.vector_colornode_ptr.const_iterator* _this, std.vector_colornode_ptr.const_iterator* _Right)
	{
		return !NodePtrIteratorEquals(_this, _Right);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool NodePtrIteratorEquals(std.vector_colornode_ptr.const_iterator* _this, std.vector_colornode_ptr.const_iterator* _Right)
	{
		return *(int*)_this == *(int*)_Right;
	}

	public static unsafe int* NodePtrIteratorPtrCat(std.vector_colornode_ptr.iterator _Iter)
	{
		return null;
	}

	public static unsafe tilesetpal.colorsubdivision.colornode** NodePtrIteratorValType(std.vector_colornode_ptr.iterator _Iter)
	{
		return null;
	}

	public static unsafe std._Scalar_ptr_iterator_tag NodePtrCategory(tilesetpal.colorsubdivision.colornode** _First, tilesetpal.colorsubdivision.colornode** _Second)
	{
		std._Scalar_ptr_iterator_tag v1 = default(std._Scalar_ptr_iterator_tag);
		return v1;
	}

	public static unsafe void DestroyNodePtrRange(tilesetpal.colorsubdivision.colornode** _First, tilesetpal.colorsubdivision.colornode** _Last, std.allocator_colornode_ptr* _Al, std._Scalar_ptr_iterator_tag _Cat)
	{
	}

	public static unsafe void UninitializedFillNodePtrs(tilesetpal.colorsubdivision.colornode** _First, uint _Count, tilesetpal.colorsubdivision.colornode** _Val, std.allocator_colornode_ptr* _Al, std._Scalar_ptr_iterator_tag _Cat)
	{
		FillNNodePtrs(_First, _Count, _Val);
	}

	public static unsafe tilesetpal.colorsubdivision.colornode** CopyNodePtrs(tilesetpal.colorsubdivision.colornode** _First, tilesetpal.colorsubdivision.colornode** _Last, tilesetpal.colorsubdivision.colornode** _Dest, std.allocator_colornode_ptr* _Al)
	{
		std._Scalar_ptr_iterator_tag v1 = NodePtrCategory(_First, _Dest);
		tilesetpal.colorsubdivision.colornode** v2 = CopyNodePtrs(_First, _Last, _Dest, _Al, v1);
		return v2;
	}

	public static unsafe tilesetpal.colorsubdivision.colornode** CopyBackwardNodePtrs(tilesetpal.colorsubdivision.colornode** _First, tilesetpal.colorsubdivision.colornode** _Last, tilesetpal.colorsubdivision.colornode** _Dest, std._Scalar_ptr_iterator_tag _Cat)
	{
		// Copies n = (_Last - _First) / 4 pointers so they end at _Dest and returns the new start
		// _Dest - n; memmove allows overlap. Three pointers with _Dest at p + 40 land at p + 28
		// through p + 40, and p + 28 is returned.
		int v1 = (int)((nint)_Last - (nint)_First >> 2);
		void* v2 = memmove((void*)((nint)_Dest - v1 * 4), _First, (uint)(v1 * 4));
		return (tilesetpal.colorsubdivision.colornode**)v2;
	}

	public static unsafe std.vector_colornode_ptr.iterator* NodePtrIteratorSubtract(std.vector_colornode_ptr.iterator* _this, int _Off)
	{
		std.vector_colornode_ptr.iterator* v1 = NodePtrIteratorAdd(_this, -_Off);
		return v1;
	}

	public static unsafe void FillNNodePtrs(tilesetpal.colorsubdivision.colornode** _First, uint _Count, tilesetpal.colorsubdivision.colornode** _Val)
	{
		for (; 0u < _Count; _Count--, _First++)
		{
			*(int*)_First = *(int*)_Val;
		}
	}

	public static unsafe tilesetpal.colorsubdivision.colornode** CopyNodePtrs(tilesetpal.colorsubdivision.colornode** _First, tilesetpal.colorsubdivision.colornode** _Last, tilesetpal.colorsubdivision.colornode** _Dest, std.allocator_colornode_ptr* _Al, std._Scalar_ptr_iterator_tag _Cat)
	{
		// Returns the end of the written range: memmove returns _Dest, and 4 bytes per copied
		// pointer are added to it.
		uint v1 = (uint)(int)((nint)_Last - (nint)_First >> 2);
		nint v2 = (nint)memmove(_Dest, _First, v1 * 4u) + (int)(v1 * 4u);
		return (tilesetpal.colorsubdivision.colornode**)v2;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe tilesetpal.colorsubdivisioncolor* SubdivisionColorConstructor(tilesetpal.colorsubdivisioncolor* _this)
	{
		*(float*)_this = 0.0F;
		*(float*)((nint)_this + 4) = 0.0F;
		*(float*)((nint)_this + 8) = 0.0F;
		*(sbyte*)((nint)_this + 12) = 0;
		return _this;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe tilesetpal.colorsubdivisioncolor* SubdivisionColorConstructor(tilesetpal.colorsubdivisioncolor* _this, float p_x, float p_y, float p_z, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p_isFixed)
	{
		*(float*)_this = p_x;
		*(float*)((nint)_this + 4) = p_y;
		*(float*)((nint)_this + 8) = p_z;
		*(bool*)((nint)_this + 12) = p_isFixed;
		return _this;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe tilesetpal.colorsubdivisioncolor* SubdivisionColorConstructor(tilesetpal.colorsubdivisioncolor* _this, tilesetpal.colorsubdivisioncolor* p_src)
	{
		*(float*)_this = *(float*)p_src;
		*(float*)((nint)_this + 4) = *(float*)((nint)p_src + 4);
		*(float*)((nint)_this + 8) = *(float*)((nint)p_src + 8);
		*(byte*)((nint)_this + 12) = *(byte*)((nint)p_src + 12);
		return _this;
	}

	public static unsafe void SubdivisionColorDestructor(tilesetpal.colorsubdivisioncolor* _this)
	{
	}

	public static unsafe tilesetpal.colorsubdivisioncolor* SubdivisionColorAssign(tilesetpal.colorsubdivisioncolor* _this, tilesetpal.colorsubdivisioncolor* p_rhs)
	{
		*(float*)_this = *(float*)p_rhs;
		*(float*)((nint)_this + 4) = *(float*)((nint)p_rhs + 4);
		*(float*)((nint)_this + 8) = *(float*)((nint)p_rhs + 8);
		*(byte*)((nint)_this + 12) = *(byte*)((nint)p_rhs + 12);
		return _this;
	}

	public static unsafe tilesetpal.colorsubdivisioncolor* SubdivisionColorSubtract(tilesetpal.colorsubdivisioncolor* _this, tilesetpal.colorsubdivisioncolor* p_rhs)
	{
		*(float*)_this = *(float*)_this - *(float*)p_rhs;
		*(float*)((nint)_this + 4) = *(float*)((nint)_this + 4) - *(float*)((nint)p_rhs + 4);
		*(float*)((nint)_this + 8) = *(float*)((nint)_this + 8) - *(float*)((nint)p_rhs + 8);
		return _this;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool SubdivisionColorEquals(tilesetpal.colorsubdivisioncolor* _this, tilesetpal.colorsubdivisioncolor* p_rhs)
	{
		// The fixed flag is ignored, so two points at the same coordinates compare equal whatever
		// their flags.
		return *(float*)_this == *(float*)p_rhs && *(float*)((nint)_this + 4) == *(float*)((nint)p_rhs + 4) && *(float*)((nint)_this + 8) == *(float*)((nint)p_rhs + 8);
	}

	public static unsafe float* SubdivisionColorGetComponent(tilesetpal.colorsubdivisioncolor* _this, int p_colorIndex)
	{
		nint v1;
		switch (p_colorIndex)
		{
			case 0:
				v1 = (nint)_this;
				break;
			case 1:
				v1 = (nint)_this + 4;
				break;
			case 2:
				v1 = (nint)_this + 8;
				break;
			default:
				v1 = 0;
				break;
		}

		return (float*)v1;
	}

	public static unsafe float* SubdivisionColorGetComponentConst(tilesetpal.colorsubdivisioncolor* _this, int p_colorIndex)
	{
		nint v1;
		switch (p_colorIndex)
		{
			case 0:
				v1 = (nint)_this;
				break;
			case 1:
				v1 = (nint)_this + 4;
				break;
			case 2:
				v1 = (nint)_this + 8;
				break;
			default:
				v1 = 0;
				break;
		}

		return (float*)v1;
	}

	public static unsafe void SubdivisionColorSetColor(tilesetpal.colorsubdivisioncolor* _this, tilesetpal.color* p_rgbColor)
	{
		float a2 = *(byte*)p_rgbColor / 255.0F + 0.0001F;
		float a3 = *(byte*)((nint)p_rgbColor + 1) / 255.0F + 0.0001F;
		float a4 = *(byte*)((nint)p_rgbColor + 2) / 255.0F + 0.0001F;
		*(float*)_this = 0.412424F * a2 + 0.212656F * a3 + 0.0193324F * a4;
		*(float*)((nint)_this + 4) = 0.357579F * a2 + 0.715158F * a3 + 0.119193F * a4;
		*(float*)((nint)_this + 8) = 0.180464F * a2 + 0.0721856F * a3 + 0.950444F * a4;
	}

	public static unsafe float SubdivisionColorDistanceSqr(tilesetpal.colorsubdivisioncolor* _this, tilesetpal.colorsubdivisioncolor* p_color2)
	{
		float v1;
		if (SubdivisionColorEquals(_this, p_color2))
		{
			v1 = 0.0F;
		}
		else
		{
			float a2 = *(float*)p_color2 - *(float*)_this;
			float a3 = *(float*)((nint)p_color2 + 4) - *(float*)((nint)_this + 4);
			float a4 = *(float*)((nint)p_color2 + 8) - *(float*)((nint)_this + 8);
			v1 = a2 * a2 + a3 * a3 + a4 * a4;
		}

		return v1;
	}

	public static unsafe double SubdivisionColorDistance(tilesetpal.colorsubdivisioncolor* _this, tilesetpal.colorsubdivisioncolor* p_color2)
	{
		float a1 = SubdivisionColorDistanceSqr(_this, p_color2);
		double v1;
		if (a1 == 0.0F)
		{
			v1 = 0.0;
		}
		else
		{
			v1 = sqrt(a1);
		}

		return v1;
	}

	public static unsafe float SubdivisionColorDistanceSqrOf(tilesetpal.colorsubdivisioncolor* p_color1, tilesetpal.colorsubdivisioncolor* p_color2)
	{
		float a1 = SubdivisionColorDistanceSqr(p_color1, p_color2);
		return a1;
	}

	public static unsafe double SubdivisionColorDistanceOf(tilesetpal.colorsubdivisioncolor* p_color1, tilesetpal.colorsubdivisioncolor* p_color2)
	{
		double a1 = SubdivisionColorDistance(p_color1, p_color2);
		return a1;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe tilesetpal.colortree* ColorTreeConstructor(tilesetpal.colortree* _this)
	{
		*(int*)_this = 0;
		*(int*)((nint)_this + 4) = 0;
		return _this;
	}

	public static unsafe void ColorTreeDestructor(tilesetpal.colortree* _this)
	{
		DeleteAllNodes(_this);
	}

	public static unsafe int GetUniqueColorCount(tilesetpal.colortree* _this)
	{
		int v1 = *(int*)((nint)_this + 4);
		return v1;
	}

	public static unsafe void BuildPaletteColors(tilesetpal.colortree* _this, tilesetpal.color* p_colorBuffer, int* p_colorCounts)
	{
		BuildPaletteColorsRecursive(_this, (tilesetpal.colortree.node*)*(int*)_this, p_colorBuffer, p_colorCounts);
	}

	public static unsafe void DeleteAllNodes(tilesetpal.colortree* _this)
	{
		DeleteNodeRecursive(_this, (tilesetpal.colortree.node*)*(int*)_this);
		*(int*)_this = 0;
		*(int*)((nint)_this + 4) = 0;
	}

	public static unsafe void DeleteNodeRecursive(tilesetpal.colortree* _this, tilesetpal.colortree.node* p_node)
	{
		if (p_node == null)
		{
			return;
		}

		// Leaf: its entry count is taken off the tree count at offset 4, then the colour array
		// goes through its deleting destructor with flags 3, followed by the counts block and the
		// node itself.
		if (*(byte*)p_node != 0)
		{
			*(int*)((nint)_this + 4) = *(int*)((nint)_this + 4) - *(int*)((nint)p_node + 12);
			tilesetpal.color* a2 = (tilesetpal.color*)*(int*)((nint)p_node + 4);
			if (a2 != null)
			{
				ColorArrayDeletingDestructor(a2, 3u);
			}

			delete((void*)*(int*)((nint)p_node + 8));
			delete(p_node);
		}
		else
		{
			// Inner node: both subtrees go first, then the node itself, so no child is reached
			// through freed memory.
			DeleteNodeRecursive(_this, (tilesetpal.colortree.node*)*(int*)((nint)p_node + 12));
			DeleteNodeRecursive(_this, (tilesetpal.colortree.node*)*(int*)((nint)p_node + 16));
			delete(p_node);
		}
	}

	public static unsafe int BuildPaletteColorsRecursive(tilesetpal.colortree* _this, tilesetpal.colortree.node* p_node, tilesetpal.color* p_destBuffer, int* p_colorCounts)
	{
		int v1;
		if (p_node == null)
		{
			v1 = 0;
		}
		else if (*(byte*)p_node != 0)
		{
			memcpy(p_destBuffer, (void*)*(int*)((nint)p_node + 4), (uint)(*(int*)((nint)p_node + 12) * 3));
			// A null counts buffer skips the count copy; the right subtree is then given null too.
			if (p_colorCounts != null)
			{
				memcpy(p_colorCounts, (void*)*(int*)((nint)p_node + 8), (uint)(*(int*)((nint)p_node + 12) * 4));
			}

			v1 = *(int*)((nint)p_node + 12);
		}
		else
		{
			int v2 = BuildPaletteColorsRecursive(_this, (tilesetpal.colortree.node*)*(int*)((nint)p_node + 12), p_destBuffer, p_colorCounts);
			// With a left leaf of 2 colours and a right leaf of 3, the right call starts 6 bytes
			// into the colour buffer and 8 bytes into the counts, and the total returned is 5.
			v2 = v2 + BuildPaletteColorsRecursive(_this, (tilesetpal.colortree.node*)*(int*)((nint)p_node + 16), (tilesetpal.color*)((nint)p_destBuffer + v2 * 3), p_colorCounts == null ? null : (int*)((nint)p_colorCounts + v2 * 4));
			v1 = v2;
		}

		return v1;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool CharEquals(sbyte* _Left, sbyte* _Right)
	{
		return *_Left == *_Right;
	}

	public static unsafe lconv* LocinfoGetlconv(std._Locinfo* _this)
	{
		// Returns the C runtime's current numeric formatting data; the locale info object itself
		// is not consulted.
		lconv* v1 = localeconv();
		return v1;
	}

	public static unsafe int IosSetf(std.ios_base* _this, int _Newfmtflags)
	{
		int a2 = *(int*)((nint)_this + 16);
		*(int*)((nint)_this + 16) = *(int*)((nint)_this + 16) | _Newfmtflags & 65535;
		return a2;
	}

	public static unsafe int IosSetf(std.ios_base* _this, int _Newfmtflags, int _Mask)
	{
		int a2 = *(int*)((nint)_this + 16);
		*(int*)((nint)_this + 16) = *(int*)((nint)_this + 16) & ~_Mask | _Newfmtflags & _Mask & 65535;
		return a2;
	}

	public static unsafe int IosPrecision(std.ios_base* _this)
	{
		int v1 = *(int*)((nint)_this + 20);
		return v1;
	}

	public static unsafe int IosWidth(std.ios_base* _this)
	{
		int v1 = *(int*)((nint)_this + 24);
		return v1;
	}

	public static unsafe int IosWidth(std.ios_base* _this, int _Newwidth)
	{
		// Stores the new width and returns the old one.
		int a2 = *(int*)((nint)_this + 24);
		*(int*)((nint)_this + 24) = _Newwidth;
		return a2;
	}

	public static unsafe std.ios_base* Hex(std.ios_base* _Iosbase)
	{
		// Sets 2048 within mask 3584, the value FormatIntSpec looks for when picking its
		// conversion byte.
		IosSetf(_Iosbase, 2048, 3584);
		return _Iosbase;
	}

	public static unsafe std.ios_base* ShowBase(std.ios_base* _Iosbase)
	{
		// Sets bit 8, which makes FormatIntSpec write an extra flag byte after the optional one
		// for flag 32.
		IosSetf(_Iosbase, 8);
		return _Iosbase;
	}

	public static unsafe void FstreamVbaseDestructor(std.fstream* _this)
	{
		// The shift is 84 bytes for the combined file stream.
		FstreamDestructor((std.fstream*)((nint)_this + 84));
		IosDestructor((std.ios*)((nint)_this + 84));
	}

	public static unsafe int StringbufUnderflow(std.stringbuf* _this)
	{
		int v1;
		if (StreambufGptr((std.streambuf*)_this) == null)
		{
			v1 = Eof();
		}
		else if ((nuint)(nint)StreambufGptr((std.streambuf*)_this) < (nuint)(nint)StreambufEgptr((std.streambuf*)_this))
		{
			v1 = ToIntType(StreambufGptr((std.streambuf*)_this));
		}
		else if ((*(int*)((nint)_this + 64) & 4) != 0 || StreambufPptr((std.streambuf*)_this) == null || (nuint)(nint)StreambufPptr((std.streambuf*)_this) <= (nuint)(nint)StreambufGptr((std.streambuf*)_this) && !((uint)(*(int*)((nint)_this + 60)) > (nuint)(nint)StreambufGptr((std.streambuf*)_this)))
		{
			// Eof when state bit 4 forbids reading, when there is no put area, or when neither the
			// put pointer nor the high-water mark lies past the read position.
			v1 = Eof();
		}
		else
		{
			// Otherwise the read end grows to cover what has been written: the mark is first
			// raised to the put pointer, then becomes the new get end. With get and get end at
			// base + 3 and put at base + 5, the mark moves to base + 5, the get end follows, and
			// the byte at base + 3 is returned.
			if (!((uint)(*(int*)((nint)_this + 60)) >= (nuint)(nint)StreambufPptr((std.streambuf*)_this)))
			{
				*(int*)((nint)_this + 60) = (int)StreambufPptr((std.streambuf*)_this);
			}

			StreambufSetg((std.streambuf*)_this, StreambufEback((std.streambuf*)_this), StreambufGptr((std.streambuf*)_this), (sbyte*)*(int*)((nint)_this + 60));
			v1 = ToIntType(StreambufGptr((std.streambuf*)_this));
		}

		return v1;
	}

	public static unsafe std.streampos* StringbufSeekoff(std.stringbuf* _this, std.streampos* _Result, int _Off, int _Way, int _Which)
	{
		// Raises the high-water mark to the put pointer first, so end-relative offsets cover
		// everything written.
		if (StreambufPptr((std.streambuf*)_this) != null && !((uint)(*(int*)((nint)_this + 60)) >= (nuint)(nint)StreambufPptr((std.streambuf*)_this)))
		{
			*(int*)((nint)_this + 60) = (int)StreambufPptr((std.streambuf*)_this);
		}

		// Bit 1 of _Which moves the get position and, when bit 2 is also set, drags the put
		// position along; bit 2 alone moves only the put position.
		if ((_Which & 1) != 0 && StreambufGptr((std.streambuf*)_this) != null)
		{
			// Way 2 counts from the high-water mark, way 1 from the current get position, and way
			// 0 from the start. Way 1 with both sides requested fails, as does any other way.
			if (_Way == 2)
			{
				_Off = (int)(_Off + (*(int*)((nint)_this + 60) - (nint)StreambufEback((std.streambuf*)_this)));
			}
			else if (_Way == 1 && (_Which & 2) == 0)
			{
				_Off = (int)(_Off + ((nint)StreambufGptr((std.streambuf*)_this) - (nint)StreambufEback((std.streambuf*)_this)));
			}
			else if (_Way != 0)
			{
				_Off = _BADOFF;
			}

			// The target must lie between the start and the high-water mark inclusive; with 10
			// bytes written, offset 10 is accepted and 11 fails.
			if (0 <= _Off && !(_Off > *(int*)((nint)_this + 60) - (nint)StreambufEback((std.streambuf*)_this)))
			{
				// Bumps by the difference between the target and the current get pointer, landing
				// exactly at start plus offset.
				StreambufGbump((std.streambuf*)_this, (int)((nint)StreambufEback((std.streambuf*)_this) - (nint)StreambufGptr((std.streambuf*)_this) + _Off));
				if ((_Which & 2) != 0 && StreambufPptr((std.streambuf*)_this) != null)
				{
					// Resets the put area with its next pointer at the new get position, keeping
					// its start and end.
					StreambufSetp((std.streambuf*)_this, StreambufPbase((std.streambuf*)_this), StreambufGptr((std.streambuf*)_this), StreambufEpptr((std.streambuf*)_this));
				}
			}
			else
			{
				_Off = _BADOFF;
			}
		}
		else if ((_Which & 2) != 0 && StreambufPptr((std.streambuf*)_this) != null)
		{
			if (_Way == 2)
			{
				_Off = (int)(_Off + (*(int*)((nint)_this + 60) - (nint)StreambufEback((std.streambuf*)_this)));
			}
			else if (_Way == 1)
			{
				// In the put-only branch, way 1 counts from the put pointer, measured from the get
				// area's start.
				_Off = (int)(_Off + ((nint)StreambufPptr((std.streambuf*)_this) - (nint)StreambufEback((std.streambuf*)_this)));
			}
			else if (_Way != 0)
			{
				_Off = _BADOFF;
			}

			if (0 <= _Off && !(_Off > *(int*)((nint)_this + 60) - (nint)StreambufEback((std.streambuf*)_this)))
			{
				StreambufPbump((std.streambuf*)_this, (int)((nint)StreambufEback((std.streambuf*)_this) - (nint)StreambufPptr((std.streambuf*)_this) + _Off));
			}
			else
			{
				_Off = _BADOFF;
			}
		}
		else
		{
			_Off = _BADOFF;
		}

		// A failed seek reports _BADOFF in the result.
		FposConstructor(_Result, _Off);
		return _Result;
	}

	public static unsafe void StringStreamVbaseDestructor(std.stringstream* _this)
	{
		StringStreamDestructor((std.stringstream*)((nint)_this + 12));
		IosDestructor((std.ios*)((nint)_this + 12));
	}

	public static unsafe sbyte IosFill(std.ios* _this)
	{
		sbyte v1 = *(sbyte*)((nint)_this + 48);
		return v1;
	}

	public static unsafe void StringbufTidy(std.stringbuf* _this)
	{
		// Bit 1 of the state marks owned storage; it is released from the get start up to the put
		// end if a put area exists, otherwise up to the get end.
		if ((*(int*)((nint)_this + 64) & 1) != 0)
		{
			sbyte* a1;
			if (StreambufPptr((std.streambuf*)_this) != null)
			{
				a1 = StreambufEpptr((std.streambuf*)_this);
			}
			else
			{
				a1 = StreambufEgptr((std.streambuf*)_this);
			}

			CharDeallocate((std.allocator_char*)((nint)_this + 68), StreambufEback((std.streambuf*)_this), (uint)(int)((nint)a1 - (nint)StreambufEback((std.streambuf*)_this)));
		}

		// All areas, the high-water mark and the ownership bit are cleared afterwards, so a second
		// call frees nothing.
		StreambufSetg((std.streambuf*)_this, null, null, null);
		StreambufSetp((std.streambuf*)_this, null, null);
		*(int*)((nint)_this + 60) = 0;
		*(int*)((nint)_this + 64) = *(int*)((nint)_this + 64) & -2;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe std.ostreambuf_iterator* OstreambufIteratorConstructor(std.ostreambuf_iterator* _this, std.streambuf* _Sb)
	{
		*(sbyte*)_this = 0;
		*(int*)((nint)_this + 4) = (int)_Sb;
		return _this;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool OstreambufIteratorFailed(std.ostreambuf_iterator* _this)
	{
		byte v1 = *(byte*)_this;
		return v1 != 0;
	}

	public static unsafe void StringbufInit(std.stringbuf* _this, sbyte* _Ptr, uint _Count, int _State)
	{
		*(int*)((nint)_this + 60) = 0;
		*(int*)((nint)_this + 64) = _State;
		if (_Count != 0u && (*(int*)((nint)_this + 64) & 6) != 6)
		{
			sbyte* v1 = CharAllocate((std.allocator_char*)((nint)_this + 68), _Count);
			CharCopy(v1, _Ptr, _Count);
			*(int*)((nint)_this + 60) = (int)((nint)v1 + (int)_Count);
			// The high-water mark is the end of the copy. Without state bit 4 the get area spans
			// the copy; without bit 2 the put area does.
			if ((*(int*)((nint)_this + 64) & 4) == 0)
			{
				StreambufSetg((std.streambuf*)_this, v1, v1, (sbyte*)((nint)v1 + (int)_Count));
			}

			if ((*(int*)((nint)_this + 64) & 2) == 0)
			{
				StreambufSetp((std.streambuf*)_this, v1, (sbyte*)((nint)v1 + (int)_Count));
				// When only writing is allowed, a get area with a null next pointer is still set
				// over the storage, so the put-only branch of StringbufSeekoff has a start to
				// measure from.
				if (StreambufGptr((std.streambuf*)_this) == null)
				{
					StreambufSetg((std.streambuf*)_this, v1, null, v1);
				}
			}

			*(int*)((nint)_this + 64) = *(int*)((nint)_this + 64) | 1;
		}
	}

	public static unsafe int StringbufGetstate(std.stringbuf* _this, int _Mode)
	{
		int v1 = 0;
		if ((_Mode & 1) == 0)
		{
			v1 = v1 | 4;
		}

		if ((_Mode & 2) == 0)
		{
			v1 = v1 | 2;
		}

		if ((_Mode & 8) != 0)
		{
			v1 = v1 | 8;
		}

		return v1;
	}

	public static unsafe sbyte* FormatFloatSpec(std.num_put* _this, sbyte* _Fmt, sbyte _Spec, int _Flags)
	{
		sbyte* v1 = _Fmt;
		*v1 = 37;
		v1 = v1 + 1;
		if ((_Flags & 32) != 0)
		{
			*v1 = 43;
			v1 = v1 + 1;
		}

		if ((_Flags & 16) != 0)
		{
			*v1 = 35;
			v1 = v1 + 1;
		}

		*v1 = 46;
		v1 = v1 + 1;
		*v1 = 42;
		v1 = v1 + 1;
		if (_Spec != 0)
		{
			*v1 = _Spec;
			v1 = v1 + 1;
		}

		sbyte v2;
		// 8192 alone and 4096 alone each pick their own conversion byte; both bits or neither pick
		// a third.
		int a1 = _Flags & 12288;
		if (a1 == 8192)
		{
			v2 = 102;
		}
		else
		{
			sbyte v3;
			if (a1 != 4096)
			{
				v3 = 103;
			}
			else
			{
				v3 = 101;
			}

			v2 = v3;
		}

		*v1 = v2;
		v1 = v1 + 1;
		*v1 = 0;
		return _Fmt;
	}

	public static unsafe sbyte* FormatIntSpec(std.num_put* _this, sbyte* _Fmt, sbyte* _Spec, int _Flags)
	{
		sbyte* v1 = _Fmt;
		*v1 = 37;
		v1 = v1 + 1;
		if ((_Flags & 32) != 0)
		{
			*v1 = 43;
			v1 = v1 + 1;
		}

		if ((_Flags & 8) != 0)
		{
			*v1 = 35;
			v1 = v1 + 1;
		}

		if (*_Spec != 76)
		{
			*v1 = *_Spec;
			v1 = v1 + 1;
		}
		else
		{
			*v1 = 73;
			v1 = v1 + 1;
			*v1 = 54;
			v1 = v1 + 1;
			*v1 = 52;
			v1 = v1 + 1;
		}

		sbyte v2;
		sbyte v3;
		// 1024 within mask 3584 picks one fixed byte, 2048 picks between two bytes by flag 4, and
		// any other value takes _Spec's second byte, so _Spec must hold at least two bytes.
		int a1 = _Flags & 3584;
		if (a1 == 1024)
		{
			v3 = 111;
		}
		else
		{
			if (a1 != 2048)
			{
				v2 = *(sbyte*)((nint)_Spec + 1);
			}
			else
			{
				sbyte v4;
				if ((_Flags & 4) == 0)
				{
					v4 = 120;
				}
				else
				{
					v4 = 88;
				}

				v2 = v4;
			}

			v3 = v2;
		}

		*v1 = v3;
		v1 = v1 + 1;
		*v1 = 0;
		return _Fmt;
	}

	public static unsafe sbyte NumpunctDecimalPoint(std.numpunct* _this)
	{
		sbyte v1 = *(sbyte*)((nint)_this + 12);
		return v1;
	}

	public static unsafe sbyte NumpunctThousandsSep(std.numpunct* _this)
	{
		sbyte v1 = *(sbyte*)((nint)_this + 13);
		return v1;
	}

	public static unsafe std.@string* NumpunctGrouping(std.numpunct* _this, std.@string* _Dest)
	{
		// Each text accessor builds a new string in _Dest from the stored zero-terminated text.
		StringConstructor(_Dest, (sbyte*)*(int*)((nint)_this + 8));
		return _Dest;
	}

	public static unsafe std.@string* NumpunctFalsename(std.numpunct* _this, std.@string* _Dest)
	{
		StringConstructor(_Dest, (sbyte*)*(int*)((nint)_this + 16));
		return _Dest;
	}

	public static unsafe std.@string* NumpunctTruename(std.numpunct* _this, std.@string* _Dest)
	{
		StringConstructor(_Dest, (sbyte*)*(int*)((nint)_this + 20));
		return _Dest;
	}

	public static unsafe std.@string* StringInsert(std.@string* _this, uint _Off, uint _Count, sbyte _Ch)
	{
		if ((uint)(*(int*)((nint)_this + 20)) < _Off)
		{
			ThrowOutOfRange((std._String_base*)_this);
		}

		if ((uint)((int)npos - *(int*)((nint)_this + 20)) <= _Count)
		{
			ThrowLengthError((std._String_base*)_this);
		}

		if (0u < _Count)
		{
			uint v1 = (uint)(*(int*)((nint)_this + 20)) + _Count;
			if (StringGrow(_this, v1, false))
			{
				// Shifts the tail right first, then fills the gap: "abc" with offset 1, count 2
				// and 'x' moves "bc" to positions 3 and 4 and gives "axxbc".
				CharMove((sbyte*)((nint)StringPtr(_this) + (int)_Off + (int)_Count), (sbyte*)((nint)StringPtr(_this) + (int)_Off), (uint)(*(int*)((nint)_this + 20)) - _Off);
				CharAssign((sbyte*)((nint)StringPtr(_this) + (int)_Off), _Count, _Ch);
				StringEos(_this, v1);
			}
		}

		return _this;
	}

	public static unsafe std.ostreambuf_iterator* OstreambufIteratorDeref(std.ostreambuf_iterator* _this)
	{
		return _this;
	}

	public static unsafe std.ostreambuf_iterator* OstreambufIteratorIncrement(std.ostreambuf_iterator* _this)
	{
		return _this;
	}

	public static unsafe void NumpunctTidy(std.numpunct* _this)
	{
		DeleteArray((void*)*(int*)((nint)_this + 8));
		DeleteArray((void*)*(int*)((nint)_this + 16));
		DeleteArray((void*)*(int*)((nint)_this + 20));
	}

	public static unsafe sbyte MakeLocalChar(sbyte _Byte, sbyte* _Default, _Cvtvec* _Cvt)
	{
		// The byte is kept as is; _Default and _Cvt go unused.
		sbyte v1 = _Byte;
		return v1;
	}

	public static unsafe sbyte* MakeLocalString(sbyte* _Ptr, sbyte* _Default, _Cvtvec* _Cvt)
	{
		// Copies the text with its terminator into a new array of strlen + 1 bytes, 3 bytes for a
		// two-character text; the caller owns the result and frees it with DeleteArray.
		uint v1 = strlen(_Ptr) + 1u;
		sbyte* v3 = (sbyte*)NewArray(v1);
		sbyte* v2 = v3;
		for (; 0u < v1; v1--, v2++, _Ptr++)
		{
			*v2 = *_Ptr;
		}

		return v3;
	}

	public static unsafe tilesetpal.palette* PaletteAssign(tilesetpal.palette* _this, tilesetpal.palette* p_rhs)
	{
		// Copies all 256 colours but not the flag bytes that follow them; assigning a palette to
		// itself is skipped.
		if ((nint)_this != (nint)p_rhs)
		{
			CopyColorsFrom(_this, p_rhs, 256, 0, 0);
		}

		return _this;
	}

	public static unsafe void CopyColorsFrom(tilesetpal.palette* _this, tilesetpal.palette* p_src, int p_count, int p_srcStart, int p_destStart)
	{
		// Colours are 3 bytes each from the palette's start, so entry i sits at byte i * 3;
		// callers must keep both start plus count ranges within the 256 entries.
		for (int a1 = 0; a1 < p_count; a1++)
		{
			ColorAssign((tilesetpal.color*)((nint)_this + (a1 + p_destStart) * 3), (tilesetpal.color*)((nint)p_src + (a1 + p_srcStart) * 3));
		}
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool IsColorSelected(tilesetpal.palette* _this, int p_index)
	{
		// Flag bytes follow the 768 colour bytes, one per entry at 768 + index. Bit 1 marks
		// selection, bit 8 a pending redraw, and bits 2 and 4 together encode the lock state.
		return (*(byte*)((nint)_this + 768 + p_index) & 1) != 0;
	}

	public static unsafe void SetColorSelected(tilesetpal.palette* _this, int p_index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p_selected)
	{
		if (p_selected)
		{
			*(sbyte*)((nint)_this + 768 + p_index) = (sbyte)(*(byte*)((nint)_this + 768 + p_index) | 1);
		}
		else
		{
			*(sbyte*)((nint)_this + 768 + p_index) = (sbyte)(*(byte*)((nint)_this + 768 + p_index) & -2);
		}
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool IsColorLocked(tilesetpal.palette* _this, int p_index)
	{
		// Locked means bit 2 set and bit 4 clear; with both set the entry is fixed instead, so the
		// two tests never both hold.
		return (*(byte*)((nint)_this + 768 + p_index) & 6) == 2;
	}

	/// <summary>
	/// Clears bit 4 before setting bit 2, which turns a fixed entry into a locked one.
	/// </summary>
	public static unsafe void SetColorLocked(tilesetpal.palette* _this, int p_index)
	{
		*(sbyte*)((nint)_this + 768 + p_index) = (sbyte)(*(byte*)((nint)_this + 768 + p_index) & -5);
		*(sbyte*)((nint)_this + 768 + p_index) = (sbyte)(*(byte*)((nint)_this + 768 + p_index) | 2);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool IsColorFixed(tilesetpal.palette* _this, int p_index)
	{
		return (*(byte*)((nint)_this + 768 + p_index) & 6) == 6;
	}

	/// <summary>
	/// Sets both bits 4 and 2, the pattern IsColorFixed tests.
	/// </summary>
	public static unsafe void SetColorFixed(tilesetpal.palette* _this, int p_index)
	{
		*(sbyte*)((nint)_this + 768 + p_index) = (sbyte)(*(byte*)((nint)_this + 768 + p_index) | 4);
		*(sbyte*)((nint)_this + 768 + p_index) = (sbyte)(*(byte*)((nint)_this + 768 + p_index) | 2);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool IsColorChangeable(tilesetpal.palette* _this, int p_index)
	{
		// Changeable whenever bit 2 is clear, so a flag byte with only bit 4 set still counts as
		// changeable.
		return (*(byte*)((nint)_this + 768 + p_index) & 2) != 2;
	}

	/// <summary>
	/// Clears both lock bits and leaves the selection and redraw bits as they were.
	/// </summary>
	public static unsafe void MakeColorChangeable(tilesetpal.palette* _this, int p_index)
	{
		*(sbyte*)((nint)_this + 768 + p_index) = (sbyte)(*(byte*)((nint)_this + 768 + p_index) & -5);
		*(sbyte*)((nint)_this + 768 + p_index) = (sbyte)(*(byte*)((nint)_this + 768 + p_index) & -3);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool DoesColorNeedRedraw(tilesetpal.palette* _this, int p_index)
	{
		return (*(byte*)((nint)_this + 768 + p_index) & 8) == 8;
	}

	public static unsafe void SetColorNeedRedraw(tilesetpal.palette* _this, int p_index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p_redrawNeeded)
	{
		if (p_redrawNeeded)
		{
			*(sbyte*)((nint)_this + 768 + p_index) = (sbyte)(*(byte*)((nint)_this + 768 + p_index) | 8);
		}
		else
		{
			*(sbyte*)((nint)_this + 768 + p_index) = (sbyte)(*(byte*)((nint)_this + 768 + p_index) & -9);
		}
	}

	public static unsafe int FindClosestColor(tilesetpal.palette* _this, tilesetpal.color* p_srcColor)
	{
		// 200000 exceeds the largest possible squared distance of 195075, so the first eligible
		// entry always replaces it; with no eligible entry the result is index 0.
		int bestDistance = 200000;
		int bestIndex = 0;
		for (int index = 0; index < 256; index++)
		{
			if (IsColorChangeable(_this, index))
			{
				continue;
			}

			int distance = ColorDistanceSqr((tilesetpal.color*)((nint)_this + index * 3), p_srcColor);
			if (distance == 0)
			{
				return index;
			}

			// The strict comparison keeps the lower index when distances tie.
			if (distance < bestDistance)
			{
				bestDistance = distance;
				bestIndex = index;
			}
		}

		return bestIndex;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe tilesetpal.paletteloader* PaletteLoaderConstructor(tilesetpal.paletteloader* _this)
	{
		// The loader begins with a palette, constructed at its start.
		PaletteConstructor((tilesetpal.palette*)_this);
		return _this;
	}

	public static unsafe void PaletteLoaderDestructor(tilesetpal.paletteloader* _this)
	{
		PaletteDestructor((tilesetpal.palette*)_this);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool FileIsPalette(tilesetpal.paletteloader* _this, std.ifstream* p_inFile)
	{
		// Rewinds to the start and accepts the file only when its first byte is 10.
		IstreamSeekg((std.istream*)p_inFile, 0, 0);
		return IstreamGet((std.istream*)p_inFile) == 10;
	}

	public static unsafe void DoLoadColors(tilesetpal.paletteloader* _this, std.ifstream* p_inFile)
	{
		// Looks 769 bytes back from the end: one marker byte followed by 256 colour triples of 3
		// bytes. A marker of 12 means the whole table is read from there, red, green and blue per
		// entry.
		IstreamSeekg((std.istream*)p_inFile, -769, 2);
		if (IstreamGet((std.istream*)p_inFile) == 12)
		{
			for (int v1 = 0; v1 < 256; v1++)
			{
				*(sbyte*)((nint)_this + v1 * 3) = (sbyte)IstreamGet((std.istream*)p_inFile);
				*(sbyte*)((nint)_this + v1 * 3 + 1) = (sbyte)IstreamGet((std.istream*)p_inFile);
				*(sbyte*)((nint)_this + v1 * 3 + 2) = (sbyte)IstreamGet((std.istream*)p_inFile);
			}
		}
		else
		{
			// In the other layout, the header's 16 triples are read starting at byte 16. Entries 16
			// to 255 are zeroed so that no colour from an earlier load remains.
			IstreamSeekg((std.istream*)p_inFile, 16, 0);
			for (int v2 = 0; v2 < 16; v2++)
			{
				*(sbyte*)((nint)_this + v2 * 3) = (sbyte)IstreamGet((std.istream*)p_inFile);
				*(sbyte*)((nint)_this + v2 * 3 + 1) = (sbyte)IstreamGet((std.istream*)p_inFile);
				*(sbyte*)((nint)_this + v2 * 3 + 2) = (sbyte)IstreamGet((std.istream*)p_inFile);
			}

			for (int v3 = 16; v3 < 256; v3++)
			{
				*(sbyte*)((nint)_this + v3 * 3) = 0;
				*(sbyte*)((nint)_this + v3 * 3 + 1) = 0;
				*(sbyte*)((nint)_this + v3 * 3 + 2) = 0;
			}
		}
	}

	public static unsafe int CharCompare(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		int v1 = memcmp(_First1, _First2, _Count);
		return v1;
	}

	public static unsafe std.ostream* Endl(std.ostream* _Ostr)
	{
		OstreamPut(_Ostr, 10);
		OstreamFlush(_Ostr);
		return _Ostr;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe tilesetpal.palettesaver* PaletteSaverConstructor(tilesetpal.palettesaver* _this)
	{
		return _this;
	}

	public static unsafe void PaletteSaverDestructor(tilesetpal.palettesaver* _this)
	{
	}

	public static unsafe std.@string* StringAssignOperator(std.@string* _this, sbyte* _Ptr)
	{
		std.@string* v1 = StringAssign(_this, _Ptr);
		return v1;
	}

	public static unsafe uint StringLength(std.@string* _this)
	{
		int v1 = *(int*)((nint)_this + 20);
		return (uint)v1;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool StringEqualsChars(std.@string* _Left, sbyte* _Right)
	{
		// True only when lengths and bytes all match, since StringCompare returns 0 only then.
		return StringCompare(_Left, _Right) == 0;
	}

	public static unsafe int StringCompare(std.@string* _this, sbyte* _Ptr)
	{
		// Compares the whole string against the zero-terminated text.
		int v1 = StringCompare(_this, 0u, (uint)(*(int*)((nint)_this + 20)), _Ptr, CharLength(_Ptr));
		return v1;
	}

	public static unsafe int StringCompare(std.@string* _this, uint _Off, uint _N0, sbyte* _Ptr, uint _Count)
	{
		if ((uint)(*(int*)((nint)_this + 20)) < _Off)
		{
			ThrowOutOfRange((std._String_base*)_this);
		}

		if ((uint)(*(int*)((nint)_this + 20) - (int)_Off) < _N0)
		{
			_N0 = (uint)(*(int*)((nint)_this + 20)) - _Off;
		}

		int a1;
		if (_N0 == 0u)
		{
			a1 = 0;
		}
		else
		{
			uint v3;
			if (_N0 < _Count)
			{
				v3 = _N0;
			}
			else
			{
				v3 = _Count;
			}

			a1 = CharCompare((sbyte*)((nint)StringPtrConst(_this) + (int)_Off), _Ptr, v3);
		}

		if (a1 != 0)
		{
			return a1;
		}

		// Equal prefixes fall back to length: "abc" against "abcd" compares 3 bytes, finds them
		// equal and returns -1 since 3 is less than 4.
		if (_N0 < _Count)
		{
			return -1;
		}

		return _N0 != _Count ? 1 : 0;
	}

	public static unsafe void* @new(uint _Size, void* _Where)
	{
		return _Where;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe hsvi* HsviConstructor(hsvi* _this, tilesetpal.color* p_rgb, int p_index)
	{
		*(int*)((nint)_this + 12) = p_index;
		int v1;
		int v2 = *(byte*)p_rgb;
		if (*(byte*)((nint)p_rgb + 1) < v2)
		{
			v2 = *(byte*)((nint)p_rgb + 1);
		}

		if (*(byte*)((nint)p_rgb + 2) < v2)
		{
			v2 = *(byte*)((nint)p_rgb + 2);
		}

		v1 = *(byte*)p_rgb;
		if (*(byte*)((nint)p_rgb + 1) > v1)
		{
			v1 = *(byte*)((nint)p_rgb + 1);
		}

		if (*(byte*)((nint)p_rgb + 2) > v1)
		{
			v1 = *(byte*)((nint)p_rgb + 2);
		}

		int a1 = v1 - v2;
		*(int*)((nint)_this + 8) = v1;
		// Saturation is (max - min) * 255 / max, and 0 for black, which avoids dividing by zero.
		if (v1 == 0)
		{
			*(int*)((nint)_this + 4) = 0;
		}
		else
		{
			*(int*)((nint)_this + 4) = a1 * 255 / v1;
		}

		// A colour with zero saturation has no hue and gets 0.
		if (*(int*)((nint)_this + 4) == 0)
		{
			*(int*)_this = 0;
		}
		else
		{
			// The hue formula depends on which component is largest, in steps of 60 degrees, with
			// integer division truncating toward zero. (255,128,0): red is largest, (128 - 0) * 60
			// / 255 = 30. (0,0,255): blue is largest, giving 0 + 240 = 240.
			if (*(byte*)p_rgb == v1)
			{
				*(int*)_this = (*(byte*)((nint)p_rgb + 1) - *(byte*)((nint)p_rgb + 2)) * 60 / a1;
			}
			else if (*(byte*)((nint)p_rgb + 1) == v1)
			{
				*(int*)_this = (*(byte*)((nint)p_rgb + 2) - *(byte*)p_rgb) * 60 / a1 + 120;
			}
			else
			{
				*(int*)_this = (*(byte*)p_rgb - *(byte*)((nint)p_rgb + 1)) * 60 / a1 + 240;
			}

			// A negative result wraps into range: (255,0,128) gives (0 - 128) * 60 / 255 = -30,
			// which becomes 330.
			if (*(int*)_this < 0)
			{
				*(int*)_this = *(int*)_this + 360;
			}
		}

		return _this;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool HsviCompareValue(hsvi* _this, hsvi* p_rhs)
	{
		return *(int*)((nint)_this + 8) < *(int*)((nint)p_rhs + 8);
	}

	public static unsafe void HsviVectorDestructor(std.priority_queue_hsvi* _this)
	{
		HsviVectorValDestructor((std.vector_hsvi*)_this);
	}

	public static unsafe void HsviVectorValDestructor(std.vector_hsvi* _this)
	{
		HsviVectorTidy(_this);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe std.priority_queue_hsvi* HsviVectorConstructor(std.priority_queue_hsvi* _this)
	{
		HsviVectorValConstructor((std.vector_hsvi*)_this);
		return _this;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool HsviVectorEmpty(std.priority_queue_hsvi* _this)
	{
		bool v1 = HsviVectorEmptyCore((std.vector_hsvi*)_this);
		return v1;
	}

	public static unsafe hsvi* HsviVectorAccess(std.priority_queue_hsvi* _this)
	{
		hsvi* v1 = HsviVectorFront((std.vector_hsvi*)_this);
		return v1;
	}

	public static unsafe std.vector_hsvi.iterator* HsviVectorBegin(std.vector_hsvi* _this, std.vector_hsvi.iterator* _Result)
	{
		HsviIteratorConstructor(_Result, (hsvi*)*(int*)((nint)_this + 4));
		return _Result;
	}

	public static unsafe std.vector_hsvi.iterator* HsviVectorEnd(std.vector_hsvi* _this, std.vector_hsvi.iterator* _Result)
	{
		HsviIteratorConstructor(_Result, (hsvi*)*(int*)((nint)_this + 8));
		return _Result;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool HsviVectorEmptyCore(std.vector_hsvi* _this)
	{
		return HsviVectorSize(_this) == 0u;
	}

	public static unsafe void HsviVectorPopBack(std.vector_hsvi* _this)
	{
		if (!HsviVectorEmptyCore(_this))
		{
			HsviVectorDestroy(_this, (hsvi*)(*(int*)((nint)_this + 8) - 16), (hsvi*)*(int*)((nint)_this + 8));
			*(int*)((nint)_this + 8) = *(int*)((nint)_this + 8) - 16;
		}
	}

	public static unsafe void HsviVectorTidy(std.vector_hsvi* _this)
	{
		if (*(int*)((nint)_this + 4) != 0)
		{
			HsviVectorDestroy(_this, (hsvi*)*(int*)((nint)_this + 4), (hsvi*)*(int*)((nint)_this + 8));
			HsviDeallocate((std.allocator_hsvi*)_this, (hsvi*)*(int*)((nint)_this + 4), (uint)(*(int*)((nint)_this + 12) - *(int*)((nint)_this + 4) >> 4));
		}

		*(int*)((nint)_this + 4) = 0;
		*(int*)((nint)_this + 8) = 0;
		*(int*)((nint)_this + 12) = 0;
	}

	public static unsafe uint HsviVectorCapacity(std.vector_hsvi* _this)
	{
		int v1;
		if (*(int*)((nint)_this + 4) == 0)
		{
			v1 = 0;
		}
		else
		{
			v1 = *(int*)((nint)_this + 12) - *(int*)((nint)_this + 4) >> 4;
		}

		return (uint)v1;
	}

	public static unsafe uint HsviVectorSize(std.vector_hsvi* _this)
	{
		int v1;
		if (*(int*)((nint)_this + 4) == 0)
		{
			v1 = 0;
		}
		else
		{
			v1 = *(int*)((nint)_this + 8) - *(int*)((nint)_this + 4) >> 4;
		}

		return (uint)v1;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool HsviVectorBuy(std.vector_hsvi* _this, uint _Capacity)
	{
		*(int*)((nint)_this + 4) = 0;
		*(int*)((nint)_this + 8) = 0;
		*(int*)((nint)_this + 12) = 0;
		int v1;
		if (_Capacity == 0u)
		{
			v1 = 0;
		}
		else
		{
			if (HsviVectorMaxSize(_this) < _Capacity)
			{
				HsviVectorXlen(_this);
			}
			else
			{
				*(int*)((nint)_this + 4) = (int)HsviAllocate((std.allocator_hsvi*)_this, _Capacity);
				*(int*)((nint)_this + 8) = *(int*)((nint)_this + 4);
				*(int*)((nint)_this + 12) = *(int*)((nint)_this + 4) + (int)_Capacity * 16;
			}

			v1 = 1;
		}

		return v1 != 0;
	}

	public static unsafe void HsviVectorDestroy(std.vector_hsvi* _this, hsvi* _First, hsvi* _Last)
	{
		DestroyHsviRange(_First, _Last, (std.allocator_hsvi*)_this);
	}

	public static unsafe hsvi* HsviVectorUfill(std.vector_hsvi* _this, hsvi* _Ptr, uint _Count, hsvi* _Val)
	{
		UninitializedFillHsvis(_Ptr, _Count, _Val, (std.allocator_hsvi*)_this);
		nint v1 = (nint)_Ptr + (int)(_Count * 16u);
		return (hsvi*)v1;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe std._Vector_val_hsvi* HsviSimpleAllocConstructor(std._Vector_val_hsvi* _this, std.allocator_hsvi* _Al)
	{
		HsviAllocatorConstructor((std.allocator_hsvi*)_this, _Al);
		return _this;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe std.allocator_hsvi* HsviAllocatorConstructor(std.allocator_hsvi* _this)
	{
		return _this;
	}

	public static unsafe void HsviDeallocate(std.allocator_hsvi* _this, hsvi* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe std.vector_hsvi.iterator* HsviIteratorConstructor(std.vector_hsvi.iterator* _this, hsvi* _Ptr)
	{
		HsviConstIteratorConstructor((std.vector_hsvi.const_iterator*)_this, _Ptr);
		return _this;
	}

	public static unsafe hsvi* HsviIteratorDeref(std.vector_hsvi.iterator* _this)
	{
		hsvi* v1 = HsviConstIteratorDeref((std.vector_hsvi.const_iterator*)_this);
		return v1;
	}

	public static unsafe uint HsviVectorMaxSize(std.vector_hsvi* _this)
	{
		uint v1 = HsviAllocatorMaxSize((std.allocator_hsvi*)_this);
		return v1;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe std.allocator_hsvi* HsviAllocatorConstructor(std.allocator_hsvi* _this, std.allocator_hsvi* _Right)
	{
		return _this;
	}

	public static unsafe hsvi* HsviAllocate(std.allocator_hsvi* _this, uint _Count)
	{
		hsvi* v1 = AllocateHsvis(_Count, null);
		return v1;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe std.vector_hsvi.const_iterator* HsviConstIteratorConstructor(std.vector_hsvi.const_iterator* _this, hsvi* _Ptr)
	{
		*(int*)_this = (int)_Ptr;
		return _this;
	}

	public static unsafe hsvi* HsviConstIteratorDeref(std.vector_hsvi.const_iterator* _this)
	{
		int v1 = *(int*)_this;
		return (hsvi*)v1;
	}

	public static unsafe uint HsviAllocatorMaxSize(std.allocator_hsvi* _this)
	{
		// 268435455 is the largest count whose byte size, count * 16 = 4294967280, stays below 2
		// to the 32nd power.
		uint v1 = 268435455u;
		uint v2;
		if (0u < v1)
		{
			v2 = v1;
		}
		else
		{
			v2 = 1u;
		}

		return v2;
	}

	public static unsafe std.vector_hsvi.iterator* HsviIteratorAdd(std.vector_hsvi.iterator* _this, int _Off)
	{
		*(int*)_this = *(int*)_this + _Off * 16;
		return _this;
	}

	public static unsafe int HsviIteratorDifference(std.vector_hsvi.const_iterator* _this, std.vector_hsvi.const_iterator* _Right)
	{
		int v1 = *(int*)_this - *(int*)_Right >> 4;
		return v1;
	}

	public static unsafe hsvi* HsviVectorUcopy(std.vector_hsvi* _this, hsvi* _First, hsvi* _Last, hsvi* _Ptr)
	{
		hsvi* v1 = CopyHsvis(_First, _Last, _Ptr, (std.allocator_hsvi*)_this);
		return v1;
	}

	public static unsafe hsvi* AllocateHsvis(uint _Count, hsvi* _Hint)
	{
		void* v1 = @new(_Count * 16u);
		return (hsvi*)v1;
	}

	public static unsafe std.vector_hsvi.iterator* HsviIteratorDecrement(std.vector_hsvi.iterator* _this)
	{
		*(int*)_this = *(int*)_this - 16;
		return _this;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool HsviIteratorNotEquals(std.vector_hsvi.const_iterator* _this, std.vector_hsvi.const_iterator* _Right)
	{
		return !HsviIteratorEquals(_this, _Right);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool HsviIteratorEquals(std.vector_hsvi.const_iterator* _this, std.vector_hsvi.const_iterator* _Right)
	{
		return *(int*)_this == *(int*)_Right;
	}

	public static unsafe int* HsviIteratorPtrCat(std.vector_hsvi.iterator _Iter)
	{
		return null;
	}

	public static unsafe hsvi* HsviIteratorValType(std.vector_hsvi.iterator _Iter)
	{
		return null;
	}

	public static unsafe std._Nonscalar_ptr_iterator_tag HsviCategory(hsvi** _First, hsvi** _Second)
	{
		std._Nonscalar_ptr_iterator_tag v1 = default(std._Nonscalar_ptr_iterator_tag);
		return v1;
	}

	public static unsafe void DestroyHsviRange(hsvi* _First, hsvi* _Last, std.allocator_hsvi* _Al, std._Nonscalar_ptr_iterator_tag _Cat)
	{
		for (; (nint)_First != (nint)_Last; _First = (hsvi*)((nint)_First + 16))
		{
			HsviDestroy(_Al, _First);
		}
	}

	public static unsafe void HsviConstruct(std.allocator_hsvi* _Al, hsvi* _Ptr, hsvi* _Val)
	{
		HsviPlacementConstruct(_Ptr, _Val);
	}

	public static unsafe void HsviDestroy(std.allocator_hsvi* _Al, hsvi* _Ptr)
	{
		HsviDestroyer(_Ptr);
	}

	public static unsafe std.vector_hsvi.iterator* HsviIteratorSubtract(std.vector_hsvi.iterator* _this, int _Off)
	{
		std.vector_hsvi.iterator* v1 = HsviIteratorAdd(_this, -_Off);
		return v1;
	}

	public static unsafe void HsviDestroyer(hsvi* _Ptr)
	{
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public static unsafe bool GreaterHsvi(std.greater_hsvi* _this, hsvi* _Left, hsvi* _Right)
	{
		bool v1 = HsviCompareValue(_Left, _Right);
		return v1;
	}
}
