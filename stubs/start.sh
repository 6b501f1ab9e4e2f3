#!/usr/bin/env bash
# Builds fenmeza with its stand-ins into out/, starts the stand-in server, runs fenmeza.exe through it
# (http_proxy) from its folder, and stops the server when the program ends. Port: $PORT, else 8089.
set -e
cd "$(dirname "$0")/.."
port=${PORT:-8089}
dotnet build src/fenmeza.csproj -o out
dotnet build stubs/server/server.csproj -o out/server
mono out/server/server.exe "$port" &
server=$!
trap 'kill $server' EXIT
until (exec 3<>/dev/tcp/127.0.0.1/"$port") 2>/dev/null; do sleep 0.2; done
cd out
http_proxy=http://127.0.0.1:$port MONO_IOMAP=all mono fenmeza.exe
