#!/usr/bin/env bash
# Installs what is missing (Mono, Xvfb, Firebird 3), starts Firebird with the program's database,
# and builds the program, the stand-ins under stubs/ and the tests into run/.
set -euo pipefail
cd "$(dirname "$0")/.."
need=()
command -v mono >/dev/null || need+=(mono-complete)
command -v xvfb-run >/dev/null || need+=(xvfb xauth)
command -v isql-fb >/dev/null || need+=(firebird3.0-server)
command -v curl >/dev/null || need+=(curl)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}"
fi
tools/db.sh
dotnet build tests -nologo -v q
dotnet build stubs/VoucherService -nologo -v q
