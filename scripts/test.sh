#!/usr/bin/env bash
# Builds everything and runs all tests: installs and starts what they need first.
set -e
cd "$(dirname "$0")/.."
bash scripts/setup.sh
bash scripts/services.sh
export DISPLAY=:99 MONO_IOMAP=all LANG=tr_TR.UTF-8
dotnet build Fenrorex.slnx
dotnet test Fenrorex.slnx --no-build --logger "trx;LogFileName=results.trx" "$@"
