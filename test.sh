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
results=$(mktemp)
status=0
xvfb-run -a mono "$runner" tests/DoctorsApplication.Tests/bin/Debug/net48/DoctorsApplication.Tests.dll -parallel none -xml "$results" "$@" || status=$?
python3 - "$results" <<'PY' || status=1
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find("assembly")
total, failed, skipped = int(a.get("total")), int(a.get("failed")) + int(a.get("errors", 0)), int(a.get("skipped"))
print(f"{total - failed - skipped} passed, {failed} failed, {skipped} skipped")
PY
rm -f "$results"
exit $status
