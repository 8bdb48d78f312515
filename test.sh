#!/bin/bash
# Builds every part, starts the servers that the tests call (start.sh), runs the xunit tests
# under Mono, and stops the servers again.
set -u
cd "$(dirname "$0")"
dotnet build Parts.sln -nologo -v q || exit 1
bash start.sh || { bash start.sh stop; exit 1; }
mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe tests/bin/Tests.dll -noshadow | tee run/tests.log
status=${PIPESTATUS[0]}
bash start.sh stop
grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*' run/tests.log | tail -1 |
  awk -F'[:,] *' '{ print "xunit: " $2 - $4 - $6 " passed, " $4 + $6 " failed" }'
exit $status
