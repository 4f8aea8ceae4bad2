#!/bin/bash
# Builds the program and its tests, then runs each test under Mono (in Xvfb, since tests open
# forms) against a freshly started server replacement, and prints "N passed, N failed".
set -e
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build tests/IXNEDEX.Podepisovac.Tests.csproj -nologo -v q -o tests/bin
dotnet build stubs/RestApiServer/RestApiServer.csproj -nologo -v q -o stubs/RestApiServer/bin/out
# The signing certificate of user novak in Mono's CurrentUser/My store, and the outside registers and
# timestamp addresses pointed at the server replacement.
bash tests/make-cert.sh > /dev/null
export AutorizaceCkait__Url=http://127.0.0.1:5080/ckait/ AutorizaceAzi__Url=http://127.0.0.1:5080/cuzk/azi.xlsx \
  OpravneniKoo__Url=http://127.0.0.1:5080/sheets/koo.xlsx OpravneniPrev__Url=http://127.0.0.1:5080/sheets/prev.xlsx \
  PdfSignatureService__TestTimestampUrl=http://127.0.0.1:5080/tsa PostSignumTimestampService__DemoTimestampUrl=http://127.0.0.1:5080/tsa
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
passed=0; failed=0
# Each test method runs in its own process against a freshly started server replacement
# (appsettings.json points the program at 127.0.0.1:5080), so that no test sees another's changes.
for test in $(awk '/public class [A-Za-z]*Tests/ { match($0, /class [A-Za-z]*Tests/); c = substr($0, RSTART + 6, RLENGTH - 6) }
    /\[(Fact|Theory)/ { f = 1; next }
    f && /public (async )?(void|Task) / { match($0, /(void|Task) [A-Za-z0-9_]+/); print c "." substr($0, RSTART + 5, RLENGTH - 5); f = 0 }' tests/*.cs); do
  # A run that ends with no summary (the runner died after the test, e.g. while unloading) is run once more.
  for attempt in 1 2; do
    dotnet stubs/RestApiServer/bin/out/RestApiServer.dll --port 5080 > tests/bin/server.log 2>&1 &
    server=$!
    for i in $(seq 50); do grep -q listening tests/bin/server.log && break; sleep 0.2; done
    out=$(cd tests/bin && timeout 300 xvfb-run -a mono "$runner" IXNEDEX.Podepisovac.Tests.dll -noshadow -parallel none -method "IXNEDEX.Podepisovac.Tests.$test" 2>&1) || true
    kill $server; wait $server 2>/dev/null || true
    echo "$out" | grep -q "Total: " && break
  done
  read t e f <<< "$(echo "$out" | sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\).*/\1 \2 \3/p' | tail -1)"
  if [ -z "$t" ] || [ "$t" -eq 0 ]; then t=1; e=1; f=0; fi
  if [ $((f + e)) -gt 0 ]; then echo "$out"; echo "FAILED: $test"; else echo "passed: $test ($t)"; fi
  passed=$((passed + t - f - e)); failed=$((failed + f + e))
done
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
