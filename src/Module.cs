/*
 * Declares the native dot's.dll entry points that Dot and Graph call, skipping the per-call
 * security stack walk through SuppressUnmanagedCodeSecurity.
 */
using System.Security;
using System.Runtime.InteropServices;

class Module
{
	[DllImport("dot's.dll"), SuppressUnmanagedCodeSecurity]
	public static extern void dotneato_terminate();

	[DllImport("dot's.dll"), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void dotneato_write(Agraph_t* graph);

	[DllImport("dot's.dll"), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void dot_layout(Agraph_t* graph);

	[DllImport("dot's.dll"), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void agclose(Agraph_t* graph);

	[DllImport("dot's.dll"), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void dot_cleanup(Agraph_t* graph);

	/// <summary>
	/// Returns null once no input graph remains, which ends the loop in Dot.Exec.
	/// </summary>
	[DllImport("dot's.dll"), SuppressUnmanagedCodeSecurity]
	public static extern unsafe Agraph_t* next_input_graph();

	/// <summary>
	/// Takes argc and argv as a C main would, with ANSI strings.
	/// </summary>
	[DllImport("dot's.dll"), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void dotneato_initialize(int argc, sbyte** argv);

	[DllImport("dot's.dll"), SuppressUnmanagedCodeSecurity]
	public static extern unsafe Agraph_t* agopen(sbyte* name, int kind);

	[DllImport("dot's.dll"), SuppressUnmanagedCodeSecurity]
	public static extern void aginitlib(int id, int nodeSize, int edgeSize);

	[DllImport("dot's.dll"), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int h(void* ptr, uint size, void* elt);
}

/// <summary>
/// Empty struct, used here only through pointers to native graphs.
/// </summary>
struct Agraph_t { }
