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

# The SQL Server stand-in (stubs/SqlServer) on 127.0.0.1:1433, unless something already answers there;
# it is stopped when the program exits.
if ! (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
  dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServerStandIn.dll --port 1433 \
    --data "$HOME/.local/share/DoctorApplication-SqlServer" --sa-password 'Doctor@Local1' &
  standin=$!
  trap 'kill "$standin" 2>/dev/null; wait "$standin" 2>/dev/null' EXIT
  until (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; do
    kill -0 "$standin" 2>/dev/null || { echo "The SQL Server stand-in did not start." >&2; exit 1; }
    sleep 0.2
  done
fi

mono src/bin/Debug/net48/DoctorsApplication.exe "$@"
