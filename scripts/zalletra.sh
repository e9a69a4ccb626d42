#!/usr/bin/env bash
# Starts ZalleTra with the stand-ins it needs.
set -euo pipefail
. "$(dirname "$0")/env.sh"
cd "$BIN"
if [ -n "${DISPLAY:-}" ]; then exec mono ZalleTra.exe "$@"; else exec xvfb-run -a mono ZalleTra.exe "$@"; fi
