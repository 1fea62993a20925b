#!/usr/bin/env bash
# Builds every project of the solution and runs all tests under Mono, with a virtual display (Xvfb) for the tests that open windows (README: "Build and test").
set -euo pipefail
cd "$(dirname "$0")"

dotnet build TelviTo.sln -nologo -v q -clp:ErrorsOnly

log=$(mktemp)
# The tests run with a home of their own: Mono's file dialog reopens the folder it remembers in ~/.mono and,
# where that folder is gone (another checkout), stops at a message box that no test answers.
export NUGET_PACKAGES="${NUGET_PACKAGES:-$HOME/.nuget/packages}" DOTNET_CLI_HOME="${DOTNET_CLI_HOME:-$HOME}"
home=$(mktemp -d)
export HOME="$home"
set +e
# One test project at a time (-m:1): test hosts started all at once on one display could fail to open it.
# -noreset: the display stays up between test hosts, so a host that opens it while the last one closes is not refused.
xvfb-run -a -n $((100 + RANDOM % 800)) -s "-screen 0 1280x1024x24 -noreset" dotnet test TelviTo.sln --no-build -nologo -m:1 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
set -e
passed=$({ grep -oE 'Passed: +[0-9]+' "$log" || true; } | awk '{s+=$2} END {print s+0}')
failed=$({ grep -oE 'Failed: +[0-9]+' "$log" || true; } | awk '{s+=$2} END {print s+0}')
rm -rf "$log" "$home"
echo "$passed passed, $failed failed"
exit $rc
