#!/usr/bin/env bash
# Builds the program and its tests, runs the tests under Mono and Xvfb, and ends with "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
dotnet build tests/JXC.Tests/JXC.Tests.csproj -nologo -v q -c Release || { echo "0 passed, 1 failed"; exit 1; }
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
out=$(mktemp)
# a HOME of its own: Mono keeps the file dialogs' last folder in ~/.mono, and a folder gone since hangs them
MONO_IOMAP=all HOME=$(mktemp -d) timeout 1200 xvfb-run -a mono "$runner" tests/JXC.Tests/bin/Release/net48/JXC.Tests.dll -noshadow 2>&1 | tee "$out"
line=$(grep -E "=== TEST EXECUTION SUMMARY ===" -A3 "$out" | grep -E "Total: " | tail -1)
total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/')
failed=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
errors=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
[ -n "$line" ] || { echo "0 passed, 1 failed"; exit 1; }
failed=$((failed + errors))
echo "$((total - failed)) passed, $failed failed"
[ "$failed" -eq 0 ] && [ "$total" -gt 0 ]
