#!/usr/bin/env bash
# Brings the Kronos database up: PostgreSQL 15 cluster, role kronos and database sara, db/schema.sql
# and db/data.sql (reloaded each time), then the SQL Server stand-in (stubs/SqlServer) in the
# background, waiting until its port answers. Run as root; safe to run again.
#   db/up.sh          start (port: KRONOS_SQL_PORT, default 1433; log /tmp/kronos-sqlserver-PORT.log)
#   db/up.sh stop     stop the stand-in it started
set -euo pipefail
cd "$(dirname "$0")/.."
PORT="${KRONOS_SQL_PORT:-1433}"
LOG=/tmp/kronos-sqlserver-$PORT.log
PIDFILE=/tmp/kronos-sqlserver-$PORT.pid
DLL=stubs/SqlServer/bin/Release/net10.0/SqlServer.dll

if [ "${1:-}" = stop ]; then
  pid="$(cat "$PIDFILE" 2>/dev/null || true)"
  [ -n "$pid" ] && grep -qs SqlServer.dll "/proc/$pid/cmdline" && kill "$pid"
  rm -f "$PIDFILE"
  exit 0
fi

answers() { (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; }

pg_ctlcluster 15 main start >/dev/null 2>&1 || pg_ctlcluster 15 main status >/dev/null
as_postgres() { runuser -u postgres -- "$@"; }
for i in $(seq 30); do as_postgres psql -qAtc 'SELECT 1' >/dev/null 2>&1 && break; sleep 1; done
[ "$(as_postgres psql -qAtc "SELECT 1 FROM pg_roles WHERE rolname = 'kronos'")" = 1 ] ||
  as_postgres psql -qc "CREATE ROLE kronos LOGIN PASSWORD 'kronos'"
[ "$(as_postgres psql -qAtc "SELECT 1 FROM pg_database WHERE datname = 'sara'")" = 1 ] ||
  as_postgres createdb -O kronos sara
for f in db/schema.sql db/data.sql; do
  PGPASSWORD=kronos PGOPTIONS='-c client_min_messages=warning' \
    psql -h 127.0.0.1 -U kronos -d sara -q -v ON_ERROR_STOP=1 -v utente="$(id -un)" -f "$f"
done

if [ ! -f "$DLL" ] || [ -n "$(find stubs/SqlServer -maxdepth 1 -newer "$DLL" \( -name '*.cs' -o -name '*.csproj' \))" ]; then
  dotnet build -c Release -nologo -v q stubs/SqlServer >/tmp/kronos-sqlserver-build.log 2>&1 ||
    { cat /tmp/kronos-sqlserver-build.log; exit 1; }
fi

if ! answers; then
  nohup dotnet "$DLL" "$PORT" >"$LOG" 2>&1 </dev/null &
  echo $! >"$PIDFILE"
  for i in $(seq 60); do
    answers && break
    kill -0 "$(cat "$PIDFILE")" 2>/dev/null || { echo "SQL Server stand-in failed:"; cat "$LOG"; exit 1; }
    sleep 1
  done
  answers || { echo "SQL Server stand-in does not answer on 127.0.0.1:$PORT"; cat "$LOG"; exit 1; }
fi
echo "SQL Server stand-in ready on 127.0.0.1:$PORT"
