#!/usr/bin/env bash
# Starts the database behind the library's "TableDB" connection string: a private MariaDB on
# loopback in a temporary data directory, with the CProfile schema, and in front of it the
# SQL Server stand-in (stubs/SqlServer). Both keep running in the background; a second call
# finds them running and leaves them be. The ports and the database name are set here, and the
# "TableDB" connection strings in example/App.config and tests/App.config name them.
set -euo pipefail
MARIADB_PORT=13306
SQLSERVER_PORT=14330
DATABASE=SecurityDB
here=$(cd "$(dirname "$0")" && pwd)
data=/tmp/security-mariadb

listening() { (echo > "/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
wait_for() { for _ in $(seq 100); do listening "$1" && return 0; sleep 0.3; done; echo "nothing listens on port $1" >&2; return 1; }

if ! listening $MARIADB_PORT; then
  rm -rf "$data" && mkdir -p "$data"
  mariadb-install-db --user=root --datadir="$data/db" --auth-root-authentication-method=normal > "$data/install.log"
  setsid mariadbd --user=root --datadir="$data/db" --socket="$data/mysqld.sock" --port=$MARIADB_PORT \
    --bind-address=127.0.0.1 > "$data/mariadb.log" 2>&1 < /dev/null &
  wait_for $MARIADB_PORT
  { echo "CREATE DATABASE $DATABASE; USE $DATABASE;"; cat "$here/../src/Library/DBComponents/CProfile.sql"; } \
    | mariadb --socket="$data/mysqld.sock" -u root
fi

if ! listening $SQLSERVER_PORT; then
  dotnet build "$here/SqlServer/SqlServer.csproj" -v q -nologo > "$data/sqlserver-build.log"
  setsid dotnet "$here/SqlServer/bin/Debug/net10.0/SqlServer.dll" $SQLSERVER_PORT \
    "Server=127.0.0.1;Port=$MARIADB_PORT;User ID=root;Password=" > "$data/sqlserver.log" 2>&1 < /dev/null &
  wait_for $SQLSERVER_PORT
fi
