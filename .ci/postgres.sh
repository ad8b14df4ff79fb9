#!/usr/bin/env bash
# PostgreSQL for the protocols database tests: role/db protocols/protocols on 127.0.0.1:5432, tables from
# 004_ProtocolsDatabase/schema.sql and one recipient of the protocol mails. Idempotent; runs as root.
set -euo pipefail
cd "$(dirname "$0")/.."

if ! dpkg -s postgresql >/dev/null 2>&1; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql >/dev/null
fi
service postgresql start >/dev/null
for i in $(seq 30); do su postgres -c "pg_isready -q -h 127.0.0.1" && break; sleep 1; done

psql_pg() { su postgres -c "psql -v ON_ERROR_STOP=1 -qtAc \"$1\""; }
[ "$(psql_pg "SELECT 1 FROM pg_roles WHERE rolname='protocols'")" = 1 ] ||
  psql_pg "CREATE ROLE protocols LOGIN PASSWORD 'protocols'"
[ "$(psql_pg "SELECT 1 FROM pg_database WHERE datname='protocols'")" = 1 ] ||
  psql_pg "CREATE DATABASE protocols OWNER protocols"
PGPASSWORD=protocols PGOPTIONS="-c client_min_messages=warning" psql -v ON_ERROR_STOP=1 -q -h 127.0.0.1 -U protocols -d protocols -f 004_ProtocolsDatabase/schema.sql
PGPASSWORD=protocols psql -v ON_ERROR_STOP=1 -q -h 127.0.0.1 -U protocols -d protocols -c "INSERT INTO \"DB_RECIPIENTS\" (\"Name\", \"Email\")
  SELECT 'Odbiorca', 'protokoly@mailbox.example' WHERE NOT EXISTS (SELECT 1 FROM \"DB_RECIPIENTS\")"
