#!/usr/bin/env bash
# Starts the program: PostgreSQL and the SQL Server stand-in if they are not running, builds the
# program, then runs it under mono on the current DISPLAY.
set -e
cd "$(dirname "$0")/.."
bash stubs/SqlServer/start.sh
dotnet build Fenrorex.EnvanterYonetimi/FenrorexEnvanterYonetimi.csproj -v q -nologo -clp:ErrorsOnly
cd Fenrorex.EnvanterYonetimi/bin/Debug/net48
MONO_IOMAP=all LANG=tr_TR.UTF-8 exec mono FenrorexEnvanterYonetimi.exe
