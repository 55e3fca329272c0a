/*
 * Prefixes the command line with "dot", hands it to the native engine as argv, then lays out and
 * writes each graph it reads, closing the previous graph before taking the next.
 */
using System.Windows.Forms;

namespace GraphVizdotNet
{
	public unsafe class Dot
	{
		static Agraph_t *G;
    	public Dot() { }

		public static void Exec(string commandLine)
		{
			var args = ("dot " + commandLine).Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
			// The extra slot stays null, ending argv as C expects.
			var argv = new sbyte*[args.Length + 1];
			for (int i = 0; i < args.Length; i++)
				argv[i] = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(args[i]);
			fixed (sbyte** p = argv)
				Module.dotneato_initialize(args.Length, p);
			Agraph_t* g;
			while ((g = Module.next_input_graph()) != null)
			{
				if (G != null)
				{
					Module.dot_cleanup(G);
					Module.agclose(G);
				}
				G = g;
				new Graph(G).Render();
			}
			Module.dotneato_terminate();
		}
	}
}
