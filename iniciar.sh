#!/usr/bin/env bash
# Starts SyraRen.NET the way a user runs it here: builds the program and the fleet server stand-in
# (stubs/ServidorFlota), starts the stand-in on 127.0.0.1 (TCP 5232, HTTP 5400), then the program
# under Mono (under Xvfb when there is no display). The stand-in stops when the program closes.
set -e
cd "$(dirname "$0")"
dotnet build SyraRen.NET.csproj -c Release -nologo -v q
dotnet build stubs/ServidorFlota/ServidorFlota.csproj -c Release -nologo -v q
mono stubs/ServidorFlota/bin/Release/net48/ServidorFlota.exe &
servidor=$!
trap 'kill $servidor' EXIT
cd bin/Release/net48
if [ -n "${DISPLAY:-}" ]; then
    MONO_IOMAP=all mono SyraRen.NET.exe
else
    MONO_IOMAP=all xvfb-run -a -s "-screen 0 1600x1000x24" mono SyraRen.NET.exe
fi
