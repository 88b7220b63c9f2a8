#!/usr/bin/env bash
# Installs what the program needs (Mono, MariaDB, Xvfb), starts MariaDB, and creates the
# database, its user and the photo folder that src/config.json names, then loads the schema.
# Safe to run again.
set -euo pipefail
cd "$(dirname "$0")/.."

missing=""
command -v mono >/dev/null || missing="$missing mono-devel"
command -v mysqld >/dev/null || missing="$missing mariadb-server"
command -v xvfb-run >/dev/null || missing="$missing xvfb"
if [ -n "$missing" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi

service mariadb start

setting() { python3 -c "import json,sys; print(json.load(open('src/config.json'))[sys.argv[1]])" "$1"; }
db=$(setting dbDatabase); user=$(setting dbUser); pwd=$(setting dbPwd)

mysql -u root <<SQL
CREATE DATABASE IF NOT EXISTS \`$db\`;
CREATE USER IF NOT EXISTS '$user'@'localhost' IDENTIFIED BY '$pwd';
GRANT ALL PRIVILEGES ON \`$db\`.* TO '$user'@'localhost';
SQL
mysql -u root "$db" < db/schema.sql
mkdir -p "$(setting imagem)"
