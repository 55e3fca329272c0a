using System.Windows.Forms;

namespace GraphVizdotNet
{
	public unsafe class Dot
	{
		static Agraph_t *G;
    	public Dot() { }
	}
}
