#!/usr/bin/env bash
# The test command: sets everything up, starts the voucher service stand-in, runs the tests under
# Xvfb and stops the stand-in again.
set -euo pipefail
cd "$(dirname "$0")/.."
tools/setup.sh
tools/voucher.sh start
trap 'tools/voucher.sh stop' EXIT
MONO_IOMAP=all xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe \
  run/tests/SelvoFen.KlinikSoft.EFatura.Tests.dll -noshadow
