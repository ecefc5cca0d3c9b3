#!/usr/bin/env bash
# Starts the central stand-in in the background when nothing answers on its port yet.
# Usage: run.sh [port, default 8090] [database, default central]
here=$(cd "$(dirname "$0")" && pwd)
port=${1:-8090}
(echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null && exit 0
dotnet build "$here/CentralServer.csproj" -nologo -v q >/dev/null
export TZ=Asia/Manila
nohup mono "$here/bin/Debug/net48/CentralServer.exe" "$port" "${2:-central}" > /tmp/central-$port.log 2>&1 &
for i in $(seq 1 30); do (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null && exit 0; sleep 1; done
echo "central stand-in did not start, see /tmp/central-$port.log" >&2
exit 1
