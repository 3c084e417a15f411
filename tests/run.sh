#!/usr/bin/env bash
# Builds the program and its tests, starts the IC-7300 stand-in, runs every test under Xvfb with
# the settings folder in a temporary directory, and closes with "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
export XDG_CONFIG_HOME=$(mktemp -d)
dotnet build tests/ICOM7300Memories.Tests -nologo -v q || exit 1
runner=$(dotnet msbuild tests/ICOM7300Memories.Tests -getProperty:NuGetPackageRoot)xunit.runner.console/2.9.3/tools/net48/xunit.console.exe

export IC7300_STUB_LOG=$XDG_CONFIG_HOME/radio.log
bash stubs/radio.sh start || exit 1

xvfb-run -a env LD_PRELOAD="$PWD/stubs/bin/ptyshim.so" mono "$runner" tests/ICOM7300Memories.Tests/bin/Debug/net48/ICOM7300Memories.Tests.dll -noshadow | tee "$XDG_CONFIG_HOME/out.txt"
rc=${PIPESTATUS[0]}
bash stubs/radio.sh stop

summary=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$XDG_CONFIG_HOME/out.txt" | tail -n 1)
read -r total errors failed skipped <<< "$(echo "$summary" | tr -cd '0-9 ' | tr -s ' ')"
echo "$((${total:-0} - ${errors:-0} - ${failed:-0} - ${skipped:-0})) passed, $((${errors:-0} + ${failed:-0})) failed"
[ -n "$summary" ] && exit "$rc" || exit 1
