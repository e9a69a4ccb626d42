# Sourced by the start and test scripts: the environment the programs run in under Mono.
export MONO_IOMAP=all
export LANG=tr_TR.UTF-8
ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
BIN="$ROOT/bin"
