#!/usr/bin/env bash
# Builds the program and runs every test on a fresh copy of the database.
# Installs what is missing (Mono, Xvfb, MariaDB) and starts the private MariaDB (db/start.sh).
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
bash db/start.sh --fresh
# The stand-in web services (stubs/SporkServer.py) on 127.0.0.1:8765, as the api00 seed rows say.
python3 stubs/SporkServer.py 2>/dev/null & SPORK=$!
trap 'kill $SPORK 2>/dev/null || true' EXIT
export MONO_IOMAP=all
xvfb-run -a dotnet test tests/GARVEREL.Tests/GARVEREL.Tests.csproj -v q -clp:NoSummary 2>&1 | grep -vE "warning (MSB|NU)[0-9]+" | tee .db/test.log
status="${PIPESTATUS[0]}"
# The runner's summary as a plain closing line.
sed -nE 's/.*Failed: +([0-9]+), Passed: +([0-9]+).*/\2 passed, \1 failed/p' .db/test.log | tail -1
exit "$status"
