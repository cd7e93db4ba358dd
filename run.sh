#!/usr/bin/env bash
# Starts the program: builds it if needed, then runs Laser_Point_Game_Software.exe under Mono from
# its output folder (which holds Settings/, Nlog.config and GameReport.frx), inside Xvfb when
# there is no display.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
out="$here/Laser_Point_Game_Software/bin/Debug/net48"
dotnet build -v q -nologo "$here/Laser_Point_Game_Software.slnx"
bash "$here/mono-settings.sh" "$out"
cd "$out"
export MONO_IOMAP=all
export LD_PRELOAD="$here/stubs/Modem/bin/Debug/net48/libptyserial.so"
if [ -n "${DISPLAY:-}" ]; then
  exec mono Laser_Point_Game_Software.exe
fi
exec xvfb-run -a -s "-screen 0 1280x1024x24" mono Laser_Point_Game_Software.exe
