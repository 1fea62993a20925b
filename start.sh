#!/usr/bin/env bash
# Starts the program under Mono (README: "Start"): builds it, starts the SQL Server stand-in on this
# machine if it is not running yet, then runs the program with the given switches, e.g.
#   bash start.sh /RunDbWizard          (first run: creates the login, master and tenant databases)
#   bash start.sh                       (normal start: splash, login, main window)
# Without a display it runs under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"

port="${SQLSERVER_PORT:-14330}"
data="${SQLSERVER_DATA:-$HOME/.telvito/sqlserver-data}"

dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q -clp:ErrorsOnly
dotnet build Lorsanix.Initialize/Lorsanix.Initialize.csproj -nologo -v q -clp:ErrorsOnly

if ! (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
  mkdir -p "$data"
  nohup dotnet stubs/SqlServer/bin/Debug/SqlServer.dll --port "$port" --data "$data" > "$data/server.log" 2>&1 &
  for _ in $(seq 1 50); do (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break; sleep 0.2; done
fi

cd Lorsanix.Initialize/bin/Debug
if [ -n "${DISPLAY:-}" ]; then
  exec mono Lorsanix.Initialize.exe "$@"
else
  exec xvfb-run -a mono Lorsanix.Initialize.exe "$@"
fi
