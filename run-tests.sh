#!/usr/bin/env bash
# Builds the solution and runs every test under mono and Xvfb.
# Needs PostgreSQL on localhost with the role of the connection strings (see README.md).
set -uo pipefail
cd "$(dirname "$0")"
dotnet build ServiceDB.sln -nologo -v q -clp:ErrorsOnly || exit 1
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
export MONO_IOMAP=all
out=$(mktemp)
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/ServiceDB.Tests/bin/Debug/net48/ServiceDB.Tests.dll -noshadow | tee "$out"
status=${PIPESTATUS[0]}
summary=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$out" | tail -n 1)
read -r total errors failed skipped <<< "$(echo "$summary" | grep -o '[0-9]\+' | tr '\n' ' ')"
echo "$(( ${total:-0} - ${errors:-0} - ${failed:-0} - ${skipped:-0} )) passed, $(( ${errors:-0} + ${failed:-0} )) failed, ${skipped:-0} skipped"
[ "$status" -eq 0 ] && [ -n "$summary" ]
