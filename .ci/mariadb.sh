#!/usr/bin/env bash
# Test MariaDB on 127.0.0.1:3306 for the server download: the program's database with one user
# "test"/"test" whose mailbox source is "mail", and one device (signature|subject) of that user.
set -euo pipefail
if ! dpkg -s mariadb-server >/dev/null 2>&1; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server >/dev/null
fi
mysqladmin ping >/dev/null 2>&1 || service mariadb start >/dev/null
mysql <<'SQL'
CREATE DATABASE IF NOT EXISTS podzielniki_readingsrouter;
CREATE USER IF NOT EXISTS 'podzielniki_readingsrouter'@'localhost' IDENTIFIED BY 'YOUR_DB_PASSWORD';
CREATE USER IF NOT EXISTS 'podzielniki_readingsrouter'@'127.0.0.1' IDENTIFIED BY 'YOUR_DB_PASSWORD';
GRANT ALL ON podzielniki_readingsrouter.* TO 'podzielniki_readingsrouter'@'localhost';
GRANT ALL ON podzielniki_readingsrouter.* TO 'podzielniki_readingsrouter'@'127.0.0.1';
USE podzielniki_readingsrouter;
CREATE TABLE IF NOT EXISTS settings (name VARCHAR(64) PRIMARY KEY, value VARCHAR(255));
CREATE TABLE IF NOT EXISTS users (login VARCHAR(64) PRIMARY KEY, password VARCHAR(32), source VARCHAR(16),
  portalLansenHubIds VARCHAR(255) NOT NULL DEFAULT '', portalFrcHubIds VARCHAR(255) NOT NULL DEFAULT '',
  portalKayonHubIds VARCHAR(255) NOT NULL DEFAULT '');
CREATE TABLE IF NOT EXISTS devices (login VARCHAR(64), signature VARCHAR(128), subject VARCHAR(128));
REPLACE INTO users (login, password, source) VALUES ('test', MD5('test'), 'mail');
DELETE FROM devices WHERE login = 'test';
INSERT INTO devices VALUES ('test', 'koncentrator@mailbox.example', 'Readout data');
SQL
