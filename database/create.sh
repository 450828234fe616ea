#!/usr/bin/env bash
# Creates the database "enterprise" afresh (drop, create) and loads database/*.sql in name order.
# PostgreSQL on 127.0.0.1:5432 as user postgres (PGHOST, PGPORT, PGUSER, PGPASSWORD override it).
# Conventions for the schema files: database/README.md.
set -euo pipefail
cd "$(dirname "$0")"
export LC_ALL=C PGOPTIONS="-c client_min_messages=warning" PGHOST="${PGHOST:-127.0.0.1}" PGPORT="${PGPORT:-5432}" PGUSER="${PGUSER:-postgres}"
psql -q -v ON_ERROR_STOP=1 -d postgres -c 'DROP DATABASE IF EXISTS enterprise WITH (FORCE)' -c 'CREATE DATABASE enterprise'
for f in [0-9]*.sql; do
    psql -q -v ON_ERROR_STOP=1 -d enterprise -f "$f" -o /dev/null
done
