#!/bin/sh
cd "$(dirname "$0")/.." && dotnet build -o tests/out >/dev/null || exit 1
passed=0 failed=0
check() {
    if eval "$2"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi
}
dayend() { LC_ALL=C dotnet tests/out/dayend.dll "$@" </dev/null; }

out=$(dayend http://localhost/tvm)
check "with an address" 'echo "$out" | grep -qx "Accessing http://localhost/tvm" &&
    echo "$out" | grep -qx "TVM Software - Day End" &&
    echo "$out" | grep -q "^System Date:$(date +%m/%d/%Y) "'

out=$(dayend)
check "with no address" 'echo "$out" | grep -A1 -x "Exception:" | grep -q "^System.IndexOutOfRangeException" &&
    ! echo "$out" | grep -q Accessing'

echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
