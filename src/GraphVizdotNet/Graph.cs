/*
 * Wraps a native graph pointer; Render lays it out, then writes it.
 */
namespace GraphVizdotNet
{
    public unsafe class Graph
    {
        Agraph_t *g;

        internal Graph(Agraph_t *g)
        {
            this.g = g;
        }

        public void Render()
        {
            Module.dot_layout(g);
            Module.dotneato_write(g);
        }
    }
}
