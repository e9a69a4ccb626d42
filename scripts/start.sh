#!/usr/bin/env bash
# Starts the program named by the first argument (Torbetix.exe or ZalleTra.exe; the other arguments are
# passed on) with the stand-ins it needs.
set -euo pipefail
exe="$1"; shift
. "$(dirname "$0")/env.sh"
# the Welvotro database and web service stand-ins, stopped when the program exits (one already running is used as it is)
stop=""
if bash "$ROOT/scripts/pg.sh" start; then stop='bash "$ROOT/scripts/pg.sh" stop;'; fi
if bash "$ROOT/scripts/servis.sh" start; then stop="$stop"' bash "$ROOT/scripts/servis.sh" stop;'; fi
trap "$stop" EXIT
cd "$BIN"
if [ -n "${DISPLAY:-}" ]; then mono "$exe" "$@"; else xvfb-run -a mono "$exe" "$@"; fi
