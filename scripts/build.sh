#!/usr/bin/env bash
# Builds both programs, the stand-ins and the tests into bin/.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build Torbetix.sln -nologo -v q -clp:ErrorsOnly
