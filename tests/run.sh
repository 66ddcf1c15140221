#!/usr/bin/env bash
# Builds the library and runs its tests on a fresh test database (and a second, "local" one).
set -e
cd "$(dirname "$0")/.."
source ./db.sh model_test model_local
dotnet test tests/Model.Tests "$@"
