#!/usr/bin/env bash
# Starts PostgreSQL if needed and loads db/*.sql (in name order) into a new database.
# Usage: bash db/load.sh [dbname]   (default renritia; an existing database is dropped first)
set -euo pipefail
cd "$(dirname "$0")"
DB=${1:-renritia}
if ! pg_lsclusters -h 2>/dev/null | grep -q online; then
  pg_ctlcluster 15 main start 2>/dev/null || service postgresql start
fi
for i in $(seq 30); do su postgres -c "psql -qAtc 'select 1'" >/dev/null 2>&1 && break; sleep 1; done
su postgres -c "psql -qc \"alter user postgres password 'postgres'\"" >/dev/null
su postgres -c "psql -qc 'drop database if exists $DB with (force)'" >/dev/null
su postgres -c "psql -qc 'create database $DB'" >/dev/null
for f in $(ls *.sql 2>/dev/null | sort); do
  su postgres -c "psql -q -v ON_ERROR_STOP=1 -d $DB -f $PWD/$f" >/dev/null
done
