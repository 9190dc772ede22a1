#!/bin/bash
# Builds and starts the program (start.sh), runs the xunit tests under Mono against it, stops it again;
# prints "N passed, N failed".
set -e
cd "$(dirname "$0")"
./start.sh
trap './start.sh stop' EXIT
export MONO_REGISTRY_PATH=${RUN:-$PWD/run}/registry MONO_IOMAP=all SEVEN_URL=http://127.0.0.1:${WEB_PORT:-8080}/
RUNNER="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
set +e
mono "$RUNNER" tests/bin/Debug/net48/Seven.Tests.dll -noshadow -parallel none | tee ${RUN:-$PWD/run}/tests.log
rc=${PIPESTATUS[0]}
set -e
line=$(grep -E "Total: [0-9]+" ${RUN:-$PWD/run}/tests.log | tail -1)
total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/')
failed=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
errors=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
skipped=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
echo "tests: $((total - failed - skipped)) passed, $((failed + errors)) failed"
exit $rc
