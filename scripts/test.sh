#!/usr/bin/env bash
# Builds the solution and runs the tests under Mono and Xvfb, against the MariaDB that
# setup.sh starts. Exits non-zero when the build or a test fails.
set -euo pipefail
cd "$(dirname "$0")/.."
source scripts/setup.sh
dotnet build AldaDexNET.sln -nologo -v q
xvfb-run -a dotnet test tests/AldaDexNET.Tests/AldaDexNET.Tests.csproj --no-build -nologo
