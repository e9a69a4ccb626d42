#!/usr/bin/env bash
# Starts Torbetix (arguments are passed on) with the stand-ins it needs.
set -euo pipefail
. "$(dirname "$0")/env.sh"
# the Welvotro database stand-in, stopped when the program exits (one already running is used as it is)
stop=""
if bash "$ROOT/scripts/pg.sh" start; then stop='bash "$ROOT/scripts/pg.sh" stop;'; fi
bash "$ROOT/scripts/servis.sh" start
trap "$stop"' bash "$ROOT/scripts/servis.sh" stop' EXIT
cd "$BIN"
if [ -n "${DISPLAY:-}" ]; then mono Torbetix.exe "$@"; else xvfb-run -a mono Torbetix.exe "$@"; fi
