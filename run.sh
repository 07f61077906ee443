#!/usr/bin/env bash
# Builds, and starts the program with mono on the current display.
set -euo pipefail
cd "$(dirname "$0")"
export LANG=es_MX.UTF-8
export DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1

for p in stubs/*/*.csproj src/DoctorsApplication.csproj; do
  [ -f "$p" ] || continue
  dotnet build "$p" -c Debug -nologo -v q -clp:ErrorsOnly
done

exec mono src/bin/Debug/net48/DoctorsApplication.exe "$@"
