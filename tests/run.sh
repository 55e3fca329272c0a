printf 'digraph { a -> b }\ngraph { c -- d }\n' > in.dot
rm -f in.dot*.plain
mono Example.exe -Tplain -O in.dot no.dot 2> err
p=0 f=0
check() { if grep -q "$1" "$2"; then p=$((p+1)); else f=$((f+1)); echo "FAIL: $1"; fi; }
check 'edge a b' in.dot.plain
check 'edge c d' in.dot.2.plain
check "can't open no.dot" err
echo "$p passed, $f failed"
[ $f = 0 ]
