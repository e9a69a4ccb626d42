#!/usr/bin/env bash
# Builds everything, starts what the tests need, runs every test under Mono and Xvfb, stops it all.
set -euo pipefail
cd "$(dirname "$0")/.."
# one Xvfb for the whole run, without the reset it makes when its last client goes: a program that
# connects while it resets (or while the display of the class before shuts down) finds no display
[ -n "${TEST_XVFB:-}" ] || TEST_XVFB=1 exec xvfb-run -a -s "-screen 0 1280x1024x24 -noreset" bash "$0" "$@"
bash scripts/build.sh
. scripts/env.sh
trap 'bash "$ROOT/scripts/pg.sh" stop; bash "$ROOT/scripts/servis.sh" stop' EXIT
bash scripts/servis.sh stop
bash scripts/servis.sh start
bash scripts/pg.sh stop
bash scripts/pg.sh start
cd "$BIN"
# the runner runs from bin/ like the programs, so Application.StartupPath is the exe folder
cp "$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: *//')"/xunit.runner.console/2.9.3/tools/net48/* "$BIN/"
runner="$BIN/xunit.console.exe"
# each test class runs in a process of its own: the settings are loaded once per process, and Mono's
# WinForms keeps one X connection per process. Without an AppDomain of their own the tests leave no
# domain to unload (Mono can hang there aborting its timer thread), except the main window's: its
# "Kayıt Yap" restarts the program, which would then be the runner.
rc=0
: > "$BIN/test-output.txt"
for f in "$ROOT"/tests/*Tests.cs; do
  c="Torbetix.Tests.$(basename "$f" .cs)"
  alan=-noappdomain; [ "$c" != Torbetix.Tests.MainFormTests ] || alan=
  mono "$runner" Torbetix.Tests.dll -parallel none -noshadow $alan -class "$c" 2>&1 | tee -a "$BIN/test-output.txt" || rc=1
done
# the plain closing line: N passed, N failed
awk '/Total: /{gsub(",","");for(i=1;i<=NF;i++){if($i=="Total:")t+=$(i+1);if($i=="Failed:")f+=$(i+1);if($i=="Errors:")e+=$(i+1)}} END{printf "%d passed, %d failed\n", t-f-e, f+e}' "$BIN/test-output.txt"
exit $rc
