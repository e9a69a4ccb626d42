#!/usr/bin/env bash
# Starts (pg.sh start) or stops (pg.sh stop) a PostgreSQL 15 cluster of the project's own, standing in
# for the Welvotro pharmacy database: a temporary folder, 127.0.0.1 on a free port, stubs/welvotro/schema.sql
# loaded, and welvotro_plus.xml (read by WelvotroDataHelper from the folder above bin/) pointing at it.
# start exits 3 while a cluster it started is still running (that one stays).
set -euo pipefail
ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
PGBIN=/usr/lib/postgresql/15/bin
STATE="$ROOT/.pg"   # holds the cluster folder of the running instance
export PGCLIENTENCODING=UTF8
as_pg() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }

case "${1:-}" in
start)
  if [ -f "$STATE" ]; then
    as_pg "$PGBIN/pg_ctl" -D "$(cat "$STATE")/data" status >/dev/null 2>&1 && { echo "welvotro database already running" >&2; exit 3; }
    "$0" stop
  fi
  dir="$(mktemp -d /tmp/welvotro-pg.XXXXXX)"
  [ "$(id -u)" = 0 ] && chown postgres: "$dir"
  port="$(python3 -c 'import socket; s=socket.socket(); s.bind(("127.0.0.1",0)); print(s.getsockname()[1])')"
  as_pg "$PGBIN/initdb" -D "$dir/data" -U postgres -A trust -E UTF8 --locale=C >/dev/null
  as_pg "$PGBIN/pg_ctl" -D "$dir/data" -l "$dir/log" -w -o "-h 127.0.0.1 -p $port -k $dir" start >/dev/null
  echo "$dir" > "$STATE"
  as_pg "$PGBIN/createdb" -h 127.0.0.1 -p "$port" -U postgres welvotro
  as_pg "$PGBIN/psql" -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p "$port" -U postgres -d welvotro \
    < "$ROOT/stubs/welvotro/schema.sql" >/dev/null
  sed "s|<Port>[0-9]*</Port>|<Port>$port</Port>|" "$ROOT/stubs/welvotro/welvotro_plus.xml" > "$ROOT/welvotro_plus.xml"
  echo "welvotro database on 127.0.0.1:$port"
  ;;
stop)
  [ -f "$STATE" ] || exit 0
  dir="$(cat "$STATE")"
  as_pg "$PGBIN/pg_ctl" -D "$dir/data" -m fast -w stop >/dev/null 2>&1 || true
  rm -rf "$dir" "$STATE" "$ROOT/welvotro_plus.xml"
  ;;
*) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
