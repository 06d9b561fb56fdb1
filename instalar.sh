#!/usr/bin/env bash
# Installs what a clean Debian machine lacks to build, host and test the site (the .NET SDK is already there).
set -euo pipefail
SUDO=$([ "$(id -u)" = 0 ] || echo sudo)
$SUDO apt-get update
DEBIAN_FRONTEND=noninteractive $SUDO apt-get install -y mono-complete mono-fastcgi-server4 nginx-light curl
