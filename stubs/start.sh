#!/usr/bin/env bash
# Starts the app: the broker, the bank's back end in the background, and the device in the foreground
# (type commands, or pipe a script in; `help` lists them).
set -euo pipefail
cd "$(dirname "$0")/.."
bash stubs/broker.sh >&2 </dev/null
dotnet build stubs/BankServer -nologo -v q >&2 </dev/null
dotnet build stubs/Device -nologo -v q >&2 </dev/null
dotnet run --no-build --project stubs/BankServer </dev/null > "${TMPDIR:-/tmp}/melrozo-bank.log" 2>&1 &
bank=$!
trap 'kill $bank 2>/dev/null || true' EXIT
until grep -q serving "${TMPDIR:-/tmp}/melrozo-bank.log" 2>/dev/null; do
  kill -0 $bank 2>/dev/null || { cat "${TMPDIR:-/tmp}/melrozo-bank.log" >&2; exit 1; }
  sleep 0.5
done
dotnet run --no-build --project stubs/Device
