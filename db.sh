#!/usr/bin/env bash
# Sourced by the test and example commands: starts PostgreSQL 15 if it is down, creates the role
# "model" and the databases named as arguments afresh, loads src/schema.sql into the first one and
# exports MODEL_DB, the connection string of the data source key "default".
set -e
pg_ctlcluster 15 main status >/dev/null 2>&1 || pg_ctlcluster 15 main start
su postgres -c "psql -tAc \"SELECT 1 FROM pg_roles WHERE rolname = 'model'\"" | grep -q 1 ||
  su postgres -c "psql -q -c \"CREATE ROLE model LOGIN PASSWORD 'model'\""
for db in "$@"; do su postgres -c "dropdb --if-exists $db && createdb -O model $db"; done
PGPASSWORD=model psql -h localhost -U model -d "$1" -v ON_ERROR_STOP=1 -q -f src/schema.sql
export MODEL_DB="Host=localhost;Username=model;Password=model;Database=$1"
