/* Stand-in for the old native dot library dot's.dll: hands each call on to Graphviz. */
#include <gvc.h>
static GVC_t *c;
int gvlayout_select(GVC_t *, const char *);
/* Load dot's plug-in before this library goes global, so it keeps its own dot_layout. */
__attribute__((constructor)) static void load(void) { gvlayout_select(gvContext(), "dot"); }
void dotneato_initialize(int argc, char **argv) { c = gvContext(); gvParseArgs(c, argc, argv); }
graph_t *next_input_graph(void) { return gvNextInputGraph(c); }
void dot_layout(graph_t *g) { gvLayout(c, g, "dot"); }
void dotneato_write(graph_t *g) { gvRenderJobs(c, g); }
void dot_cleanup(graph_t *g) { gvFreeLayout(c, g); }
void dotneato_terminate(void) { gvFreeContext(c); }
