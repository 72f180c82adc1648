#!/usr/bin/env bash
# Builds the program and the tests, runs the tests under a virtual display and prints
# "N passed, N failed". Exits non-zero when a test fails.
set -uo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/GPSLog.Tests/GPSLog.Tests.csproj -nologo -v q || exit 1
# The tracker stand-in's library that lets Mono's SerialPort open a pty.
gcc -shared -fPIC -o stubs/tracker/ptyfix.so stubs/tracker/ptyfix.c -ldl || exit 1
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
out=tests/GPSLog.Tests/bin/Debug/net48
log=$(mktemp)
LD_PRELOAD=$PWD/stubs/tracker/ptyfix.so xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" "$out/GPSLog.Tests.dll" -noshadow -parallel none | tee "$log"
totals=$(grep -a -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+" "$log" | tail -1)
rm -f "$log"
[ -n "$totals" ] || { echo "0 passed, 1 failed"; exit 1; }
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$totals")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$totals")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$totals")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$totals")
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
[ "$failed" -eq 0 ] && [ "$errors" -eq 0 ] && [ "$total" -gt 0 ]
