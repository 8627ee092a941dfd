#!/usr/bin/env bash
# Installs and starts MariaDB where needed, creates the user that src/datastores.json names and
# loads src/schema.sql. Safe to run again.
set -euo pipefail
cd "$(dirname "$0")/.."
if ! command -v mariadbd >/dev/null; then
   apt-get update
   DEBIAN_FRONTEND=noninteractive apt-get install -y mariadb-server
fi
service mariadb start
mariadb -u root < src/schema.sql
mariadb -u root -e "CREATE USER IF NOT EXISTS 'backend'@'localhost' IDENTIFIED BY 'backend';
GRANT ALL ON AFPRIVADO.* TO 'backend'@'localhost';"
