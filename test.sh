#!/usr/bin/env bash
# Builds everything and runs the tests (xunit's console runner under Mono, inside Xvfb). They run in
# the runner's own domain: unloading a test domain after the last test can crash Mono (SIGSEGV).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Laser_Point_Game_Software.slnx
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: *//')
export MONO_IOMAP=all
export LD_PRELOAD="$PWD/stubs/Modem/bin/Debug/net48/libptyserial.so"
xvfb-run -a -s "-screen 0 1280x1024x24" \
  mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/Tests.dll -noshadow -noappdomain "$@"
