bin/Example.exe: bin/GraphVizdotNet.dll bin/libdot's.so example/Example.cs
	mcs -out:$@ -r:$< example/Example.cs
bin/GraphVizdotNet.dll: $(shell find src -name '*.cs')
	mkdir -p bin && mcs -unsafe -t:library -r:System.Windows.Forms -out:$@ $^
bin/libdot's.so: stubs/dot.c
	mkdir -p bin && gcc -shared -fPIC -I/usr/include/graphviz -o "$@" $< -lgvc -lcgraph
test: bin/Example.exe
	cd bin && bash ../tests/run.sh
