#!/usr/bin/env bash
# Starts ZalleTra with the stand-ins it needs.
set -euo pipefail
. "$(dirname "$0")/env.sh"
bash "$ROOT/scripts/servis.sh" start
trap 'bash "$ROOT/scripts/servis.sh" stop' EXIT
cd "$BIN"
if [ -n "${DISPLAY:-}" ]; then mono ZalleTra.exe "$@"; else xvfb-run -a mono ZalleTra.exe "$@"; fi
