// Stand-ins for the C++ standard library types that the native core (src/Module.cs) names.
// Each is a sized block matching the 32-bit layout that Module reads by offset; only the members
// that the code calls are declared.
using System.Runtime.InteropServices;

namespace std
{
	[StructLayout(LayoutKind.Sequential, Size = 28)]
	public unsafe struct @string
	{
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct iterator { }
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct const_iterator { }

		public sbyte* c_str()
		{
			fixed (@string* self = &this)
			{
				return Module.StringCStr(self);
			}
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _String_base { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _String_val { }
	[StructLayout(LayoutKind.Sequential, Size = 1)] public struct allocator_char { }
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
	[StructLayout(LayoutKind.Sequential, Size = 8)] public struct codecvt { }
	[StructLayout(LayoutKind.Sequential, Size = 24)] public struct ctype { }
	[StructLayout(LayoutKind.Sequential, Size = 40)] public struct ios_base { }
	[StructLayout(LayoutKind.Sequential, Size = 52)] public struct ios { }
	[StructLayout(LayoutKind.Sequential, Size = 60)] public struct streambuf { }
	[StructLayout(LayoutKind.Sequential, Size = 92)] public struct filebuf { }

	/// <summary>
	/// The real std::istream has get() and seekg() as members; this stub declares none, and those
	/// reads go through the static Module.IstreamGet and Module.IstreamSeekg, which take the stream
	/// pointer as their first argument.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 60)]
	public struct istream
	{
		[StructLayout(LayoutKind.Sequential, Size = 8)] public struct sentry { }
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _Sentry_base { }
	}

	[StructLayout(LayoutKind.Sequential, Size = 56)]
	public struct ostream
	{
		[StructLayout(LayoutKind.Sequential, Size = 8)] public struct sentry { }
	}

	/// <summary>
	/// The input file stream: an istream, the file buffer from offset 8 and the ios block at
	/// offset 100. This stand-in keeps the whole file in native memory: data pointer at 8, length
	/// at 12, read position at 16 (see InFileStreamOpen).
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 152)] public struct ifstream { }
	[StructLayout(LayoutKind.Sequential, Size = 148)] public struct ofstream { }
	[StructLayout(LayoutKind.Sequential, Size = 136)] public struct fstream { }
	[StructLayout(LayoutKind.Sequential, Size = 64)] public struct stringstream { }
	[StructLayout(LayoutKind.Sequential, Size = 72)] public struct stringbuf { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] public struct ostreambuf_iterator { }
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct num_put { }
	[StructLayout(LayoutKind.Sequential, Size = 24)] public struct numpunct { }
	[StructLayout(LayoutKind.Sequential, Size = 24)] public struct streampos { }
	[StructLayout(LayoutKind.Sequential, Size = 40)] public struct logic_error { }

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct vector_colornode_ptr
	{
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct iterator { }
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct const_iterator { }
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct stack_colornode_ptr { }
	[StructLayout(LayoutKind.Sequential, Size = 1)] public struct allocator_colornode_ptr { }
	[StructLayout(LayoutKind.Sequential, Size = 1)] public struct _Vector_val_colornode_ptr { }

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct vector_hsvi
	{
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct iterator { }
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct const_iterator { }
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct priority_queue_hsvi { }
	[StructLayout(LayoutKind.Sequential, Size = 1)] public struct greater_hsvi { }
	[StructLayout(LayoutKind.Sequential, Size = 1)] public struct allocator_hsvi { }
	[StructLayout(LayoutKind.Sequential, Size = 1)] public struct _Vector_val_hsvi { }
	[StructLayout(LayoutKind.Sequential, Size = 1)] public struct _Scalar_ptr_iterator_tag { }
	[StructLayout(LayoutKind.Sequential, Size = 1)] public struct _Nonscalar_ptr_iterator_tag { }
}
