#!/usr/bin/env bash
# Builds the program and starts it under Mono with its stand-ins: Windows paths mapped
# (MONO_IOMAP), the stand-in Windows programs of stubs/bin on PATH, the stand-ins for the Windows
# fonts (FONTCONFIG_FILE) and time-zone ids (TZDIR), and the working directory where the language
# files are. Needs a display: run it as `xvfb-run -a ./start.sh` without one.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build IPInstaller/IPInstaller.csproj -nologo -v q
export MONO_IOMAP=all PATH="$PWD/stubs/bin:$PATH" FONTCONFIG_FILE="$PWD/stubs/fonts/fonts.conf"
cd IPInstaller/bin/Debug/net48
export TZDIR="$PWD/zoneinfo"
exec mono IPInstaller.exe "$@"
