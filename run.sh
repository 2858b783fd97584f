#!/usr/bin/env bash
# Builds and starts the program at its log-in window (under Xvfb when there is no display),
# with the private MariaDB and the stand-in API server running.
set -euo pipefail
cd "$(dirname "$0")"
missing=""
command -v mono >/dev/null 2>&1 || missing="$missing mono-complete"
command -v xvfb-run >/dev/null 2>&1 || missing="$missing xvfb xauth"
command -v python3 >/dev/null 2>&1 || missing="$missing python3"
[ -x /usr/sbin/mariadbd ] || missing="$missing mariadb-server"
if [ -n "$missing" ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi
bash db/start.sh
# The stand-in web services on 127.0.0.1:8765 (left running; a second start finds the port taken and ends).
python3 stubs/SporkServer.py >/dev/null 2>&1 &
dotnet build GARVEREL.csproj -v q -clp:NoSummary 2>&1 | grep -vE "warning (MSB|NU)[0-9]+" || true
export MONO_IOMAP=all
cd bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then exec mono GARVEREL.exe; else exec xvfb-run -a mono GARVEREL.exe; fi
