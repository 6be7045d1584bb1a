#!/bin/bash
# Starts ObreBex the way a user does: builds it if needed, makes sure PostgreSQL and the
# database are up (scripts/db.sh), then runs ObreBex.exe under Mono (under Xvfb when no
# display is set).
set -e
cd "$(dirname "$0")/.."
dotnet build -nologo -v q ObreBex/ObreBex.csproj
bash scripts/db.sh
cd ObreBex/bin/Debug/net48
export MONO_IOMAP=all
if [ -z "$DISPLAY" ]; then
  exec xvfb-run -a mono ObreBex.exe "$@"
fi
exec mono ObreBex.exe "$@"
