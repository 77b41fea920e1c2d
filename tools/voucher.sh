#!/usr/bin/env bash
# Starts (start) or stops (stop) the voucher service stand-in on this machine, with the address,
# user name and password of the EFATURAACCOUNT row in stubs/data/EFATURA-data.sql. Its log is run/voucher.log.
set -euo pipefail
cd "$(dirname "$0")/.."
url=http://localhost:18093/Services/VoucherIntegration/
pid=run/voucher.pid
running() { [ -f $pid ] && kill -0 "$(cat $pid)" 2>/dev/null; }
case "$1" in
  start)
    running && exit 0
    nohup mono run/VoucherService/VoucherService.exe $url smmtest smmtest-parola >>run/voucher.log 2>&1 &
    echo $! >$pid
    for _ in $(seq 50); do
      [ "$(curl -s -o /dev/null -w '%{http_code}' $url)" = 000 ] || exit 0
      sleep 0.2
    done
    echo "voucher service stand-in did not start; see run/voucher.log" >&2; exit 1 ;;
  stop)
    running && kill "$(cat $pid)"; rm -f $pid ;;
esac
