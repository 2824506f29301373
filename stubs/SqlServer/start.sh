#!/usr/bin/env bash
# Starts the SQL Server stand-in (TdsServer: TDS on 127.0.0.1:1433, SQL Server Browser on UDP
# 127.0.0.1:1434) and the PostgreSQL cluster it runs the T-SQL on. Idempotent.
# Login for the program and the tests: User ID=sa; Password=Fenrorex.1 (a PostgreSQL superuser
# role; every SQL Server login is a PostgreSQL role). Port and PostgreSQL address: TdsServer/settings.json.
set -e
cd "$(dirname "$0")"
if ! pg_lsclusters -h | awk '{print $4}' | grep -q online; then
  pg_ctlcluster "$(pg_lsclusters -h | awk 'NR==1{print $1}')" main start || service postgresql start
fi
for i in $(seq 30); do su postgres -c "psql -qtAc 'select 1'" >/dev/null 2>&1 && break; sleep 1; done
su postgres -c "psql -qtAc \"DO \\\$\\\$BEGIN IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname='sa') THEN CREATE ROLE sa LOGIN SUPERUSER PASSWORD 'Fenrorex.1'; END IF; END\\\$\\\$\"" >/dev/null
port=$(grep -o '"Port": *[0-9]*' TdsServer/settings.json | grep -o '[0-9]*$')
if ! (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; then
  dotnet build TdsServer -c Release -v q -nologo -clp:ErrorsOnly >/tmp/tdsserver-build.log
  (cd TdsServer && exec nohup dotnet bin/Release/net10.0/TdsServer.dll >/tmp/tdsserver.log 2>&1 </dev/null) &
  for i in $(seq 60); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.5; done
  (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null || { echo "TdsServer did not start: see /tmp/tdsserver.log" >&2; exit 1; }
fi
