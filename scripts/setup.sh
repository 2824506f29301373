#!/usr/bin/env bash
# Installs what the build, the tests and the program need on Debian (run as root).
set -e
need=""
for p in mono-devel libmono-system-windows-forms4.0-cil xvfb postgresql mariadb-server locales; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
if ! locale -a 2>/dev/null | grep -qi '^tr_TR.utf8$'; then
  sed -i 's/^# *tr_TR.UTF-8 UTF-8/tr_TR.UTF-8 UTF-8/' /etc/locale.gen
  grep -q '^tr_TR.UTF-8 UTF-8' /etc/locale.gen || echo 'tr_TR.UTF-8 UTF-8' >> /etc/locale.gen
  locale-gen >/dev/null
fi
