#!/usr/bin/env bash
# Builds everything (native stand-ins, the solution) and runs the tests.
set -euo pipefail
cd "$(dirname "$0")"

mkdir -p build/native
# Shell32 stand-in; RialtoIcons' build copies it beside RialtoIcons.exe.
gcc -shared -fPIC -O2 -Wall -o build/native/libShell32.so stubs/Shell32/Shell32.c
# native client stand-in (libRialtoWebsocketClient.so lands in build/native)
cmake -S stubs/RialtoWebsocketClient -B build/native/rwc && cmake --build build/native/rwc

dotnet build TalvoFen.slnx
dotnet test tests/TalvoFen.Tests/TalvoFen.Tests.csproj --no-build
