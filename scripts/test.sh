#!/bin/bash
# The README's test command: PostgreSQL and the database up (scripts/db.sh), then build and run the
# tests (under Xvfb when no display is set, since some tests build the program's forms).
set -e
cd "$(dirname "$0")/.."
bash scripts/db.sh
if [ -z "$DISPLAY" ]; then
  exec xvfb-run -a dotnet test ObreBex.slnx
fi
exec dotnet test ObreBex.slnx
