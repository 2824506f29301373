#!/usr/bin/env bash
# Starts, if not running: MariaDB (for MySqlAccessLayer), PostgreSQL with the SQL Server
# stand-in (stubs/SqlServer/start.sh), and Xvfb on :99 for the WinForms windows.
set -e
cd "$(dirname "$0")/.."
if ! mysqladmin ping >/dev/null 2>&1; then
  (service mariadb start || service mysql start) >/dev/null 2>&1
  for i in $(seq 30); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
fi
mysql -uroot -e "CREATE USER IF NOT EXISTS 'fenrorex'@'localhost' IDENTIFIED BY 'fenrorex'; GRANT ALL ON *.* TO 'fenrorex'@'localhost'; CREATE DATABASE IF NOT EXISTS fenrorex_test CHARACTER SET utf8;"
bash stubs/SqlServer/start.sh
if ! pgrep -f "Xvfb :99" >/dev/null; then
  rm -f /tmp/.X99-lock /tmp/.X11-unix/X99
  (Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 </dev/null &)
  for i in $(seq 20); do [ -e /tmp/.X11-unix/X99 ] && break; sleep 0.5; done
fi
