#!/usr/bin/env bash
# Starts the program against six meter stand-ins: COM1..COM6 are meters of types 0..5.
set -eu
repo=$(cd "$(dirname "$0")" && pwd)
cd "$repo"
mkdir -p build/run
gcc -shared -fPIC -o build/libptymodem.so stubs/ptymodem.c -ldl
dotnet build src/PridaRel.csproj -nologo -v q
cd build/run
pids=()
for type in 0 1 2 3 4 5; do
  python3 "$repo/stubs/meter.py" "$type" "COM$((type + 1))" &
  pids+=($!)
done
trap 'kill "${pids[@]}" 2>/dev/null' EXIT
sleep 1
LD_PRELOAD="$repo/build/libptymodem.so" MONO_IOMAP=all mono "$repo/src/bin/Debug/net48/PridaRel.exe"
