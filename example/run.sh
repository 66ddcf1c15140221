#!/usr/bin/env bash
# Runs the example on its own database (starts PostgreSQL and loads the schema first).
set -e
cd "$(dirname "$0")/.."
source ./db.sh model_example
dotnet run --project example
