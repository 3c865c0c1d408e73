#!/usr/bin/env bash
# Builds the library and runs its tests against a local MariaDB: installs mariadb-server where it
# is missing, starts it where it is not running, creates the database and user anew and loads the
# schema. Runs as root (apt-get, and MariaDB's root account through its socket).
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v mysqld_safe > /dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mariadb-server
fi
if ! mysqladmin ping > /dev/null 2>&1; then
    mkdir -p /run/mysqld
    chown mysql:mysql /run/mysqld
    # Its output goes to a file, so that nothing holds the caller's output open.
    setsid mysqld_safe > /tmp/mariadb.log 2>&1 < /dev/null &
    for _ in $(seq 60); do
        mysqladmin ping > /dev/null 2>&1 && break
        sleep 1
    done
fi
mysql <<'SQL'
DROP DATABASE IF EXISTS formation_line;
CREATE DATABASE formation_line;
CREATE USER IF NOT EXISTS 'formation'@'localhost' IDENTIFIED BY 'formation';
GRANT ALL ON formation_line.* TO 'formation'@'localhost';
SQL
mysql formation_line < src/schema.sql
dotnet test tests
