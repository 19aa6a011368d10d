#!/usr/bin/env bash
# Stand-in for the SQL Server instance: starts a private MariaDB on 127.0.0.1 (unless it already
# runs) and creates the site's user with rights on the given databases, which the site's own
# migrations create on first use. Usage: stubs/mariadb.sh DB [DB...]
set -e
dir=${MARIADB_DIR:-/tmp/bratatia-mariadb}
port=${MARIADB_PORT:-3307}
sock=$dir/mysqld.sock
if ! mariadb-admin --socket="$sock" ping >/dev/null 2>&1; then
  mkdir -p "$dir"
  [ -d "$dir/data/mysql" ] || mariadb-install-db --datadir="$dir/data" --user=root >"$dir/install.log" 2>&1
  mariadbd --datadir="$dir/data" --socket="$sock" --port="$port" --bind-address=127.0.0.1 --user=root \
    --pid-file="$dir/mariadb.pid" --log-error="$dir/error.log" >/dev/null 2>&1 &
  for i in $(seq 60); do mariadb-admin --socket="$sock" ping >/dev/null 2>&1 && break; sleep 1; done
fi
sql="create user if not exists 'bratatia'@'127.0.0.1' identified by 'bratatia';"
for db in "$@"; do
  sql="$sql grant all on \`$db\`.* to 'bratatia'@'127.0.0.1';"
done
mariadb --socket="$sock" -e "$sql"
