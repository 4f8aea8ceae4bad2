#!/bin/bash
# Starts the REST API server replacement on 127.0.0.1:5080 and the program under Mono
# (in Xvfb when there is no display). Arguments go to the program.
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build IXNEDEX.Podepisovac.csproj -nologo -v q -o bin/app
dotnet build stubs/RestApiServer/RestApiServer.csproj -nologo -v q -o stubs/RestApiServer/bin/out
if ! curl -s -o /dev/null http://127.0.0.1:5080/; then
  dotnet stubs/RestApiServer/bin/out/RestApiServer.dll --port 5080 > bin/server.log 2>&1 &
  trap "kill $! 2>/dev/null" EXIT
  for i in $(seq 50); do grep -q listening bin/server.log && break; sleep 0.2; done
fi
bash tests/make-cert.sh > /dev/null
export AutorizaceCkait__Url=http://127.0.0.1:5080/ckait/ AutorizaceAzi__Url=http://127.0.0.1:5080/cuzk/azi.xlsx \
  OpravneniKoo__Url=http://127.0.0.1:5080/sheets/koo.xlsx OpravneniPrev__Url=http://127.0.0.1:5080/sheets/prev.xlsx \
  PdfSignatureService__TestTimestampUrl=http://127.0.0.1:5080/tsa PostSignumTimestampService__DemoTimestampUrl=http://127.0.0.1:5080/tsa
if [ -n "$DISPLAY" ]; then mono bin/app/IXNEDEX.Podepisovac.exe "$@"; else xvfb-run -a mono bin/app/IXNEDEX.Podepisovac.exe "$@"; fi
