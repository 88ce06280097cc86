#!/usr/bin/env bash
# Builds everything and runs all the tests under Mono, against the database that stubs/start-db.sh starts.
set -euo pipefail
cd "$(dirname "$0")/.."
stubs/start-db.sh
dotnet build Security.sln -nologo -v q
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/Tests.dll "$@"
