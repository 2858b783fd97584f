#!/usr/bin/env bash
# Starts the program's private MariaDB server (data in .db/, on 127.0.0.1 at the DbPort of App.config), creates
# the program's database and a second one that stands for another branch, the user the program
# logs in with (App.config), and loads every db/*.sql file in order into both databases.
#   db/start.sh          start if not running; load the schema into databases that are new
#   db/start.sh --fresh  start if not running; drop both databases and load them anew
set -euo pipefail
cd "$(dirname "$0")/.."
DIR="$PWD/.db"
PORT=$(grep -o 'key="DbPort" value="[0-9]*"' App.config | grep -o '[0-9]*')
SOCK="$DIR/sock"
DBS="sofos2pila sofos2pila_branch"
client() { mariadb --no-defaults --socket="$SOCK" -uroot "$@"; }

if ! command -v mariadbd >/dev/null 2>&1 && [ ! -x /usr/sbin/mariadbd ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server >/dev/null
fi
export PATH="$PATH:/usr/sbin"

if ! client -e "select 1" >/dev/null 2>&1; then
  if [ ! -d "$DIR/data/mysql" ]; then
    mkdir -p "$DIR/data"
    mariadb-install-db --no-defaults --user=root --datadir="$DIR/data" --auth-root-authentication-method=normal >"$DIR/install.log" 2>&1
  fi
  nohup mariadbd --no-defaults --user=root --datadir="$DIR/data" --socket="$SOCK" --port=$PORT \
    --bind-address=127.0.0.1 --lower-case-table-names=1 --sql-mode=NO_ENGINE_SUBSTITUTION \
    --character-set-server=utf8mb4 --log-error="$DIR/server.log" >/dev/null 2>&1 &
  for i in $(seq 1 60); do client -e "select 1" >/dev/null 2>&1 && break; sleep 0.5; done
  client -e "select 1" >/dev/null
fi

if [ "${1:-}" = "--fresh" ]; then
  for db in $DBS; do client -e "DROP DATABASE IF EXISTS $db"; done
fi
client -e "CREATE USER IF NOT EXISTS 'garverel'@'localhost' IDENTIFIED BY 'garverel';
           CREATE USER IF NOT EXISTS 'garverel'@'127.0.0.1' IDENTIFIED BY 'garverel';"
for db in $DBS; do
  if [ -z "$(client -N -e "SHOW DATABASES LIKE '$db'")" ]; then
    client -e "CREATE DATABASE $db CHARACTER SET utf8mb4"
    for f in db/*.sql; do client "$db" < "$f"; done
  fi
  client -e "GRANT ALL ON $db.* TO 'garverel'@'localhost'; GRANT ALL ON $db.* TO 'garverel'@'127.0.0.1';"
done
# The stored-procedure runner writes its flat files here (SELECT ... INTO OUTFILE, FLAT_FILE_PATH).
mkdir -p /tmp/garverel-flat/{GI,RV,IP,RG,RC,GR,AR}
echo "MariaDB ready on 127.0.0.1:$PORT ($DBS)"
