#!/usr/bin/env bash
# Starts Torbetix (arguments are passed on) with the stand-ins it needs.
exec bash "$(dirname "$0")/start.sh" Torbetix.exe "$@"
