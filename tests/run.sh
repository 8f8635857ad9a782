#!/usr/bin/env bash
# Builds the program and its tests, then runs every test under Mono in a virtual X display.
set -eu
cd "$(dirname "$0")/.."
mkdir -p build
gcc -shared -fPIC -o build/libptymodem.so stubs/ptymodem.c -ldl
dotnet build tests/PridaRel.Tests -nologo -v q
cd tests/PridaRel.Tests/bin/Debug/net48
# Mono's file dialog keeps a list of recent files in the home folder: give the run a home of its own
export HOME="$OLDPWD/build/home"
rm -rf "$HOME" && mkdir -p "$HOME"
set +e
LD_PRELOAD="$OLDPWD/build/libptymodem.so" MONO_IOMAP=all xvfb-run -a mono xunit.console.exe PridaRel.Tests.dll \
  -parallel none -noappdomain "$@" | tee "$OLDPWD/build/tests.log"
# Mono on arm64 can crash in a background thread's exit at shutdown, after the summary: the summary decides
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\).*/\1 \2 \3/p' "$OLDPWD/build/tests.log" |
  { read -r total errors failed && echo "$((total - failed)) passed, $((failed + errors)) failed" && [ "$((failed + errors))" -eq 0 ]; }
