// Stand-ins for the C++ standard library types that the native core (src/Module.cs) names.
// Each is a sized block matching the 32-bit layout that Module reads by offset; only the members
// that the code calls are declared.
using System.Runtime.InteropServices;

namespace std
{
	[StructLayout(LayoutKind.Sequential, Size = 28)]
	public unsafe struct d
	{
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct iterator { }
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct const_iterator { }
	}

	/// <summary>
	/// The std::string that colorreductionthread receives; the same block as d.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 28)]
	public unsafe struct @string
	{
		public sbyte* c_str()
		{
			fixed (@string* self = &this)
			{
				return Module.StringCStr((d*)self);
			}
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _String_base { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct af { }
	[StructLayout(LayoutKind.Sequential, Size = 1)] public struct z { }
	[StructLayout(LayoutKind.Sequential, Size = 1)] public struct c { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _Timevec { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _Lockit { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _Mutex { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _Locinfo { }

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	public struct locale
	{
		[StructLayout(LayoutKind.Sequential, Size = 8)] public struct facet { }
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct id { }
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)] public struct codecvt_base { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] public struct ch { }
	[StructLayout(LayoutKind.Sequential, Size = 24)] public struct j { }
	[StructLayout(LayoutKind.Sequential, Size = 40)] public struct ios_base { }
	[StructLayout(LayoutKind.Sequential, Size = 52)] public struct ad { }
	[StructLayout(LayoutKind.Sequential, Size = 60)] public struct ae { }
	[StructLayout(LayoutKind.Sequential, Size = 92)] public struct cg { }

	[StructLayout(LayoutKind.Sequential, Size = 60)]
	public struct o
	{
		[StructLayout(LayoutKind.Sequential, Size = 8)] public struct sentry { }
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _Sentry_base { }
	}

	[StructLayout(LayoutKind.Sequential, Size = 56)]
	public struct m
	{
		[StructLayout(LayoutKind.Sequential, Size = 8)] public struct sentry { }
	}

	/// <summary>
	/// The input file stream: an istream, the file buffer from offset 8 and the ios block at
	/// offset 100. This stand-in keeps the whole file in native memory: data pointer at 8, length
	/// at 12, read position at 16 (see InFileStreamOpen).
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 152)] public struct bj { }
	[StructLayout(LayoutKind.Sequential, Size = 148)] public struct cb { }
	[StructLayout(LayoutKind.Sequential, Size = 136)] public struct cz { }
	[StructLayout(LayoutKind.Sequential, Size = 64)] public struct dc { }
	[StructLayout(LayoutKind.Sequential, Size = 72)] public struct dd { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] public struct da { }
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct db { }
	[StructLayout(LayoutKind.Sequential, Size = 24)] public struct de { }
	[StructLayout(LayoutKind.Sequential, Size = 24)] public struct ac { }
	[StructLayout(LayoutKind.Sequential, Size = 40)] public struct logic_error { }

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct cp
	{
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct iterator { }
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct const_iterator { }
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct co { }
	[StructLayout(LayoutKind.Sequential, Size = 1)] public struct cq { }
	[StructLayout(LayoutKind.Sequential, Size = 1)] public struct cr { }

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct ed
	{
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct iterator { }
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct const_iterator { }
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct ec { }
	[StructLayout(LayoutKind.Sequential, Size = 1)] public struct ee { }
	[StructLayout(LayoutKind.Sequential, Size = 1)] public struct ef { }
	[StructLayout(LayoutKind.Sequential, Size = 1)] public struct eg { }
	[StructLayout(LayoutKind.Sequential, Size = 1)] public struct _Scalar_ptr_iterator_tag { }
	[StructLayout(LayoutKind.Sequential, Size = 1)] public struct _Nonscalar_ptr_iterator_tag { }
}
