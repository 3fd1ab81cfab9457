#!/usr/bin/env bash
# Sourced by test.sh and start.sh: installs what is missing, starts MariaDB and makes the
# program's database and account (idempotent).
DB_NAME=aldadex
DB_USER=aldadex
DB_PASSWORD=aldadex

need=()
command -v mono >/dev/null || need+=(mono-devel)
[ -e /usr/lib/libgdiplus.so ] || [ -e /usr/lib/libgdiplus.so.0 ] || ls /usr/lib/*/libgdiplus.so* >/dev/null 2>&1 || need+=(libgdiplus)
command -v xvfb-run >/dev/null || need+=(xvfb xauth)
command -v mysqld_safe >/dev/null || need+=(mariadb-server)
command -v cupsd >/dev/null || [ -x /usr/sbin/cupsd ] || need+=(cups)
[ -e /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd ] || need+=(printer-driver-cups-pdf)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi

if ! mysqladmin ping --silent 2>/dev/null; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  (mysqld_safe --user=mysql >/dev/null 2>&1 &)
  for _ in $(seq 1 60); do
    mysqladmin ping --silent 2>/dev/null && break
    sleep 1
  done
fi
mysql -uroot <<SQL
CREATE DATABASE IF NOT EXISTS $DB_NAME;
CREATE USER IF NOT EXISTS '$DB_USER'@'localhost' IDENTIFIED BY '$DB_PASSWORD';
CREATE USER IF NOT EXISTS '$DB_USER'@'127.0.0.1' IDENTIFIED BY '$DB_PASSWORD';
GRANT ALL PRIVILEGES ON *.* TO '$DB_USER'@'localhost';
GRANT ALL PRIVILEGES ON *.* TO '$DB_USER'@'127.0.0.1';
FLUSH PRIVILEGES;
SQL
# The printer is a stand-in: CUPS's PDF printer, default for every print, writes each job as a PDF
# file in ~/PDF.
lpstat -r 2>/dev/null | grep -q 'is running' || /usr/sbin/cupsd
for _ in $(seq 1 30); do lpstat -r 2>/dev/null | grep -q 'is running' && break; sleep 1; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
[ "$(lpstat -d 2>/dev/null)" = "system default destination: PDF" ] || lpadmin -d PDF
export MONO_IOMAP=all
# Mono's file dialogs start in the desktop folder and do not save while it is missing.
mkdir -p "$HOME/Desktop"
