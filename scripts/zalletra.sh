#!/usr/bin/env bash
# Starts ZalleTra with the stand-ins it needs.
exec bash "$(dirname "$0")/start.sh" ZalleTra.exe "$@"
