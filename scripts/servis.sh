#!/usr/bin/env bash
# Starts (start) or stops (stop) the web service stand-in (stubs/Servis) on a free 127.0.0.1 port in
# the background, and points the programs at it: Ayarlar.ini in bin/, section [SERVIS].
# start exits 3 while one it started is still running (that one stays).
set -euo pipefail
. "$(dirname "$0")/env.sh"
dir="$BIN/Servis"
case "${1:-start}" in
start)
  if [ -f "$dir/servis.pid" ] && kill -0 "$(cat "$dir/servis.pid")" 2>/dev/null; then echo "servis already running" >&2; exit 3; fi
  port="$(python3 -c 'import socket;s=socket.socket();s.bind(("127.0.0.1",0));print(s.getsockname()[1])')"
  mono "$dir/Servis.exe" "$port" >"$dir/servis.log" 2>&1 &
  echo $! >"$dir/servis.pid"
  for _ in $(seq 50); do (echo >"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break; sleep 0.2; done
  a="http://127.0.0.1:$port"
  ini="$BIN/Ayarlar.ini"; touch "$ini"
  # drop an earlier [SERVIS] section, keep the others
  awk '/^\[/{s=($0~/^\[SERVIS\]/)} !s' "$ini" >"$ini.tmp"
  printf '[SERVIS]\nSTOCKAPI=%s\nETIKETSERVIS=%s/graphql\nETIKETAPI=%s/\nBACKEND=%s\nYAZDIRMA=%s\n' "$a" "$a" "$a" "$a" "$a" >>"$ini.tmp"
  mv "$ini.tmp" "$ini"
  echo "servis: $a (pid $(cat "$dir/servis.pid"))"
  ;;
stop)
  if [ -f "$dir/servis.pid" ]; then kill "$(cat "$dir/servis.pid")" 2>/dev/null || true; rm -f "$dir/servis.pid"; fi
  ;;
esac
