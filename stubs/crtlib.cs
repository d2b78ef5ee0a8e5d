// Stand-in for the C runtime and the Win32 calls that the native core (src/Module.cs) makes:
// operator new/delete, the mem* and str* functions, sqrt, CreateDIBSection/DeleteObject and the
// start-up that leads to WinMain. Module keeps pointers in 32-bit fields, so all memory handed
// out here comes from one region that libc's mmap places below 2 GiB.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal partial class Module
{
	[DllImport("libc", EntryPoint = "mmap")]
	private static extern IntPtr LibcMmap(IntPtr addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);

	private const long HeapSize = 1L << 29;
	private static readonly object HeapLock = new object();
	private static long HeapNext;
	private static long HeapEnd;
	private static readonly Dictionary<uint, Stack<long>> HeapFree = new Dictionary<uint, Stack<long>>();

	private static void HeapReserve()
	{
		// PROT_READ | PROT_WRITE; MAP_PRIVATE | MAP_ANONYMOUS | MAP_NORESERVE, then with MAP_32BIT.
		long start = (long)LibcMmap((IntPtr)0x10000000, (UIntPtr)(ulong)HeapSize, 3, 0x4022, -1, IntPtr.Zero);
		if (start == -1 || start + HeapSize > 0x7FFFFFFF)
		{
			start = (long)LibcMmap(IntPtr.Zero, (UIntPtr)(ulong)HeapSize, 3, 0x4062, -1, IntPtr.Zero);
		}

		if (start == -1 || start + HeapSize > 0x7FFFFFFF)
		{
			throw new OutOfMemoryException("no memory below 2 GiB");
		}

		HeapNext = start;
		HeapEnd = start + HeapSize;
	}

	// Each block has a 16-byte header holding its rounded size; freed blocks are reused by size.
	public static unsafe partial void* @new(uint p0)
	{
		uint size = p0 < 4096u ? (p0 + 15u) & ~15u : (p0 + 4095u) & ~4095u;
		long block;
		lock (HeapLock)
		{
			if (HeapEnd == 0)
			{
				HeapReserve();
			}

			Stack<long> free;
			if (HeapFree.TryGetValue(size, out free) && free.Count != 0)
			{
				block = free.Pop();
			}
			else
			{
				if (HeapNext + 16 + size > HeapEnd)
				{
					throw new OutOfMemoryException();
				}

				block = HeapNext;
				HeapNext += 16 + size;
			}
		}

		*(uint*)block = size;
		return (void*)(block + 16);
	}

	public static unsafe partial void delete(void* p0)
	{
		if (p0 == null)
		{
			return;
		}

		long block = (long)p0 - 16;
		uint size = *(uint*)block;
		lock (HeapLock)
		{
			Stack<long> free;
			if (!HeapFree.TryGetValue(size, out free))
			{
				HeapFree[size] = free = new Stack<long>();
			}

			free.Push(block);
		}
	}

	public static unsafe partial void* NewArray(uint p0)
	{
		return @new(p0);
	}

	public static unsafe partial void DeleteArray(void* p0)
	{
		delete(p0);
	}

	public static unsafe partial void* memcpy(void* p0, void* p1, uint p2)
	{
		Buffer.MemoryCopy(p1, p0, p2, p2);
		return p0;
	}

	public static unsafe partial void* memmove(void* p0, void* p1, uint p2)
	{
		Buffer.MemoryCopy(p1, p0, p2, p2);
		return p0;
	}

	public static unsafe partial void* memset(void* p0, int p1, uint p2)
	{
		for (uint i = 0; i < p2; i++)
		{
			((byte*)p0)[i] = (byte)p1;
		}

		return p0;
	}

	public static unsafe partial int memcmp(void* p0, void* p1, uint p2)
	{
		for (uint i = 0; i < p2; i++)
		{
			int difference = ((byte*)p0)[i] - ((byte*)p1)[i];
			if (difference != 0)
			{
				return difference;
			}
		}

		return 0;
	}

	public static unsafe partial uint strlen(sbyte* p0)
	{
		uint length = 0;
		while (p0[length] != 0)
		{
			length++;
		}

		return length;
	}

	public static partial double sqrt(double p0)
	{
		return Math.Sqrt(p0);
	}

	// The bitmap handle is the block of its bits, so DeleteObject frees both.
	public static unsafe partial HBITMAP__* CreateDIBSection(HDC__* p0, tagBITMAPINFO* p1, uint p2, void** p3, void* p4, uint p5)
	{
		int width = *(int*)((nint)p1 + 4);
		int height = Math.Abs(*(int*)((nint)p1 + 8));
		int bitCount = *(ushort*)((nint)p1 + 14);
		uint size = (uint)(((width * bitCount + 31) / 32) * 4 * height);
		void* bits = memset(@new(size), 0, size);
		*p3 = bits;
		return (HBITMAP__*)bits;
	}

	public static unsafe partial int DeleteObject(void* p0)
	{
		delete(p0);
		return 1;
	}

	public static partial uint _WinMainCRTStartup()
	{
		unsafe
		{
			return (uint)WinMain(null, null, null, 1);
		}
	}

	[STAThread]
	public static int Main()
	{
		return (int)_WinMainCRTStartup();
	}
}
