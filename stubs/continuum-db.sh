#!/usr/bin/env bash
# Stand-in for the Continuum access-control database (SQL Server behind the ODBC DSN "Continuum"):
# a PostgreSQL server on 127.0.0.1 in a folder of its own, loaded with the host's tables
# (stubs/continuum.sql) and the plug-in's own tables (VXPlugInAdministration/sql/plugin.sql),
# and a unixODBC user DSN "Continuum" (psqlODBC) pointing at it. Each run reloads both files.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
dir=${CONTINUUM_PGDATA:-/tmp/continuum-pg}
port=${CONTINUUM_PGPORT:-54329}
bin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
as=(); [ "$(id -u)" = 0 ] && as=(runuser -u postgres --)
if [ ! -f "$dir/PG_VERSION" ]; then
  mkdir -p "$dir"; [ "$(id -u)" = 0 ] && chown postgres "$dir"
  "${as[@]}" "$bin/initdb" -D "$dir" -A trust -U postgres >/dev/null
fi
if ! "${as[@]}" "$bin/pg_ctl" -D "$dir" status >/dev/null 2>&1; then
  "${as[@]}" "$bin/pg_ctl" -D "$dir" -l "$dir/server.log" -w \
    -o "-c listen_addresses=127.0.0.1 -p $port -k $dir" start >/dev/null
fi
psql=("$bin/psql" -h 127.0.0.1 -p "$port" -U postgres -q -v ON_ERROR_STOP=1)
"${psql[@]}" -d postgres -c "DROP DATABASE IF EXISTS continuum" -c "CREATE DATABASE continuum"
"${psql[@]}" -d continuum -f "$root/VXPlugInAdministration/sql/plugin.sql" -f "$root/stubs/continuum.sql"
cat > "${ODBCINI:-$HOME/.odbc.ini}" <<INI
[Continuum]
Driver=PostgreSQL Unicode
Servername=127.0.0.1
Port=$port
Database=continuum
INI
echo "Continuum database on 127.0.0.1:$port ($dir), DSN Continuum"
