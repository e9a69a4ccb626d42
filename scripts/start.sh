#!/usr/bin/env bash
# Starts the program named by the first argument (Torbetix.exe or ZalleTra.exe; the other arguments are
# passed on) with the stand-ins it needs.
set -euo pipefail
# without a display the whole start runs on an Xvfb of its own, which stays while the programs run
# (and does not reset when Torbetix restarts itself)
[ -n "${DISPLAY:-}" ] || exec xvfb-run -a -s "-screen 0 1280x1024x24 -noreset" bash "$0" "$@"
exe="$1"; shift
. "$(dirname "$0")/env.sh"
# the Welvotro database and web service stand-ins, stopped when no program from bin/ runs any more
# (one already running is used as it is and left running)
stop=""
if bash "$ROOT/scripts/pg.sh" start; then stop='bash "$ROOT/scripts/pg.sh" stop;'; fi
if bash "$ROOT/scripts/servis.sh" start; then stop="$stop"' bash "$ROOT/scripts/servis.sh" stop;'; fi
trap "$stop" EXIT
# a program from bin/ still runs under Mono: Torbetix restarts itself after "Kayıt Yap" and starts ZalleTra
calisiyor() {
  local p a bin
  bin="$(realpath "$BIN")"
  for p in /proc/[0-9]*; do
    [[ "$(readlink "$p/exe" 2>/dev/null)" == */mono* ]] || continue
    while IFS= read -r -d '' a; do
      [[ "$a" == *.exe ]] || continue
      [[ "$a" == /* ]] || a="$(readlink "$p/cwd" 2>/dev/null)/$a"
      [ "$(dirname "$(realpath -m "$a")")" = "$bin" ] && return 0
    done 2>/dev/null <"$p/cmdline" || true
  done
  return 1
}
cd "$BIN"
rc=0
mono "$exe" "$@" || rc=$?
while calisiyor; do sleep 1; done
exit $rc
