#!/usr/bin/env bash
# Sourced by the test and example commands: starts PostgreSQL 15 if it is down, creates the role
# "model" and the databases named as arguments afresh, loads src/schema.sql into the first one and
# exports MODEL_DB, the connection string of the data source key "default".
set -e
# Where nothing answers on the socket, a server that was killed may have left its pid and lock files
# with its pid still taken for a while: they go before the cluster starts.
answer=0; pg_isready -q || answer=$?
if [ "$answer" = 2 ]; then
  rm -f /var/lib/postgresql/15/main/postmaster.pid /var/run/postgresql/.s.PGSQL.5432.lock
  pg_ctlcluster 15 main start
fi
su postgres -c "psql -tAc \"SELECT 1 FROM pg_roles WHERE rolname = 'model'\"" | grep -q 1 ||
  su postgres -c "psql -q -c \"CREATE ROLE model LOGIN PASSWORD 'model'\""
for db in "$@"; do su postgres -c "dropdb --if-exists $db && createdb -O model $db"; done
PGPASSWORD=model psql -h localhost -U model -d "$1" -v ON_ERROR_STOP=1 -q -f src/schema.sql
export MODEL_DB="Host=localhost;Username=model;Password=model;Database=$1"
