#!/usr/bin/env bash
# Starts Torbetix (arguments are passed on) with the stand-ins it needs.
set -euo pipefail
. "$(dirname "$0")/env.sh"
cd "$BIN"
if [ -n "${DISPLAY:-}" ]; then exec mono Torbetix.exe "$@"; else exec xvfb-run -a mono Torbetix.exe "$@"; fi
