#!/bin/bash
# Builds everything and runs all tests under Mono on a display (xvfb-run when headless).
set -o pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
export DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
dotnet build -c Debug || exit 1
# Mono needs the modem-control shim to open the pty serial ports (stubs/serial/ptyline.c).
gcc -shared -fPIC -O2 -o stubs/serial/ptyline.so stubs/serial/ptyline.c -ldl || exit 1
export LD_PRELOAD="$PWD/stubs/serial/ptyline.so"
RUN=""
if [ -z "$DISPLAY" ]; then RUN="xvfb-run -a"; fi
$RUN dotnet test --no-build 2>&1 | tee /tmp/acpower-test.log
rc=$?
line=$(grep -E "(Passed|Failed)!" /tmp/acpower-test.log | tail -1)
passed=$(echo "$line" | sed -n 's/.*Passed: *\([0-9]*\).*/\1/p')
failed=$(echo "$line" | sed -n 's/.*Failed: *\([0-9]*\).*/\1/p')
echo "Tests: ${passed:-0} passed, ${failed:-0} failed"
exit $rc
