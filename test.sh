#!/usr/bin/env bash
# Builds every project and runs all tests under mono and xvfb.
set -euo pipefail
cd "$(dirname "$0")"
export LANG=es_MX.UTF-8
export DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1

for p in stubs/*/*.csproj src/DoctorsApplication.csproj tests/DoctorsApplication.Tests/DoctorsApplication.Tests.csproj; do
  [ -f "$p" ] || continue
  dotnet build "$p" -c Debug -nologo -v q -clp:ErrorsOnly
done

runner=$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
xvfb-run -a mono "$runner" tests/DoctorsApplication.Tests/bin/Debug/net48/DoctorsApplication.Tests.dll -noappdomain -parallel none "$@"
