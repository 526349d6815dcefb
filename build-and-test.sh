#!/usr/bin/env bash
# Builds the program and its tests, runs the tests under a virtual display and ends with the
# line 'N passed, N failed'. The exit code is dotnet test's.
cd "$(dirname "$0")"
log=$(mktemp)
xvfb-run -a dotnet test tests/BelriVex.Tests.csproj 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
summary=$(grep -Eo 'Failed: *[0-9]+, *Passed: *[0-9]+' "$log" | tail -n 1)
failed=$(echo "$summary" | sed -E 's/Failed: *([0-9]+).*/\1/')
passed=$(echo "$summary" | sed -E 's/.*Passed: *([0-9]+)/\1/')
rm -f "$log"
echo "${passed:-0} passed, ${failed:-0} failed"
exit "$rc"
