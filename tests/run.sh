#!/bin/bash
# Builds the program and its tests, then runs the tests under Mono (in Xvfb, since tests open forms)
# and prints "N passed, N failed".
set -e
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build tests/IXNEDEX.Podepisovac.Tests.csproj -nologo -v q -o tests/bin
dotnet build stubs/RestApiServer/RestApiServer.csproj -nologo -v q -o stubs/RestApiServer/bin/out
# The server replacement on this machine; appsettings.json points the program at it.
dotnet stubs/RestApiServer/bin/out/RestApiServer.dll --port 5080 > tests/bin/server.log 2>&1 &
server=$!
trap 'kill $server 2>/dev/null' EXIT
for i in $(seq 50); do grep -q listening tests/bin/server.log && break; sleep 0.2; done
grep -q listening tests/bin/server.log || { cat tests/bin/server.log; echo "0 passed, 1 failed"; exit 1; }
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
set +e
out=$(cd tests/bin && timeout 1800 xvfb-run -a mono "$runner" IXNEDEX.Podepisovac.Tests.dll -noshadow -parallel none 2>&1)
code=$?
set -e
echo "$out"
total=$(echo "$out" | sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\).*/\1 \2 \3/p' | tail -1)
read t e f <<< "${total:-0 1 0}"
echo "$((t - f - e)) passed, $((f + e)) failed"
exit $code
