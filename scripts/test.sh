#!/bin/bash
# The README's test command: PostgreSQL and the database up (scripts/db.sh), then build and run the tests.
set -e
cd "$(dirname "$0")/.."
bash scripts/db.sh
dotnet test ObreBex.slnx
