#!/usr/bin/env bash
# Starts the app here: stubs/ApiServer on a free loopback port, then stubs/DroidHost (Android's part
# of the start) with API_HOST pointing at it; stops the server when the host ends.
set -euo pipefail
cd "$(dirname "$0")"
for project in stubs/ApiServer/ApiServer.csproj stubs/DroidHost/DroidHost.csproj; do
    if ! output=$(dotnet build "$project" -nologo -v q 2>&1); then
        echo "$output"
        exit 1
    fi
done
port=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
dotnet stubs/ApiServer/bin/Debug/net10.0/ApiServer.dll --urls "http://127.0.0.1:$port" &
server=$!
trap 'kill "$server" 2>/dev/null || true' EXIT
for _ in $(seq 100); do
    (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break
    sleep 0.2
done
API_HOST="http://127.0.0.1:$port/" dotnet stubs/DroidHost/bin/Debug/net10.0/DroidHost.dll
