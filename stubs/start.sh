#!/usr/bin/env bash
# Starts the app on the stand-in device: builds, serves the sample content with the content
# service stand-in on a free port of 127.0.0.1, points the app at it, and runs the launcher on
# this terminal (commands on standard input). The service stops when the launcher ends.
set -e
cd "$(dirname "$0")/.."
dotnet build Guidelines.sln -v q -nologo >&2
port=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
dotnet stubs/GuidelinesService/bin/Debug/net10.0/GuidelinesService.dll "$port" >/dev/null &
service=$!
trap 'kill $service 2>/dev/null' EXIT
until (exec 3<>/dev/tcp/127.0.0.1/"$port") 2>/dev/null; do sleep 0.1; done
export GUIDELINES_URL="http://127.0.0.1:$port/api/guidelines/app/1"
dotnet stubs/Device/bin/Debug/net10.0/Device.dll
