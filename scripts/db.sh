#!/bin/bash
# Starts the PostgreSQL cluster that stands in for SQL Server (when none answers on the port set in
# ObreBex/App.config) and creates the program's database from the schema when it is missing.
set -euo pipefail
root="$(cd "$(dirname "$0")/.." && pwd)"
conn=$(grep -o 'Data Source=[^"]*' "$root/ObreBex/App.config" | head -1)
port=$(sed -E 's/.*Data Source=[^,;]*,([0-9]+);.*/\1/' <<<"$conn")
db=$(sed -E 's/.*Initial Catalog=([^;]+);.*/\1/' <<<"$conn")
bin=/usr/lib/postgresql/15/bin
# Under /tmp so that the postgres user reaches it wherever the checkout lies.
data="/tmp/obrebex-pgdata-$port"
if ! "$bin/pg_isready" -q -h 127.0.0.1 -p "$port"; then
  if [ ! -f "$data/PG_VERSION" ]; then
    mkdir -p "$data" && chown postgres "$data" && chmod 700 "$data"
    su postgres -c "$bin/initdb -D '$data' -U postgres --auth=trust -E UTF8 --locale=C.UTF-8" >/dev/null
  fi
  su postgres -c "$bin/pg_ctl -D '$data' -l '$data/log' -w -o \"-p $port -h 127.0.0.1 -k /tmp\" start" >/dev/null
fi
psql="psql -X -q -h 127.0.0.1 -p $port -U postgres"
if [ -z "$($psql -d postgres -tAc "SELECT 1 FROM pg_database WHERE datname = '$db'")" ]; then
  $psql -d postgres -c "CREATE DATABASE \"$db\""
  $psql -d "$db" -v ON_ERROR_STOP=1 -f "$root/ObreBex.Core/sql/schema.sql" \
    || { $psql -d postgres -c "DROP DATABASE \"$db\""; exit 1; }
fi
