#!/usr/bin/env bash
# Starts the program the way the clinic program does, e.g.
#   tools/start.sh SMMGONDER <invoice id> <e-invoice flag> <ETTN> <account id>
# with the database and the voucher service stand-in running (it stays up for the next command).
set -euo pipefail
cd "$(dirname "$0")/.."
if [ -f run/bin/SelvoFen.KlinikSoft.EFatura.exe ]; then tools/db.sh; else tools/setup.sh; fi
tools/voucher.sh start
MONO_IOMAP=all xvfb-run -a mono run/bin/SelvoFen.KlinikSoft.EFatura.exe "$@"
