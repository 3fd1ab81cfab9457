#!/usr/bin/env bash
# Starts the program: installs what is missing, starts MariaDB and makes the database and the
# login account (setup.sh), builds the program and runs it under Mono, on the current DISPLAY or,
# when there is none, under Xvfb. Log in as aldadex / aldadex.
set -euo pipefail
cd "$(dirname "$0")/.."
source scripts/setup.sh
dotnet build 007_AldaDexNET/AldaDex.NET.csproj -nologo -v q
EXE=007_AldaDexNET/bin/Debug/net48/AldaDex.NET.exe
if [ -n "${DISPLAY:-}" ]; then
  exec mono "$EXE" "$@"
else
  exec xvfb-run -a mono "$EXE" "$@"
fi
