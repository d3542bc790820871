#!/bin/bash
# One command for the program: `./run.sh start` starts it, `./run.sh test` builds everything and runs all tests.
# Installs what is missing (Debian packages), starts MariaDB and creates the database when it is missing.
set -e
cd "$(dirname "$0")"
need=""
command -v mono >/dev/null || need="$need mono-complete"
command -v Xvfb >/dev/null || need="$need xvfb"
command -v mariadbd >/dev/null || [ -x /usr/sbin/mariadbd ] || need="$need mariadb-server"
dpkg -s fonts-crosextra-carlito >/dev/null 2>&1 || need="$need fonts-crosextra-carlito"   # metric-compatible Calibri, the forms' font
if [ -n "$need" ]; then
  apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y $need
fi
mysqladmin ping >/dev/null 2>&1 || service mariadb start
mysql -u root -e "USE EconBaseball" 2>/dev/null || mysql -u root < EconBaseballSimulation.Data/sql/create_database.sql
if [ -z "$DISPLAY" ]; then
  Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  export DISPLAY=:99
  sleep 1
fi
case "$1" in
  start)
    dotnet build EconBaseballSimulation/EconBaseballSimulation.csproj
    exec mono EconBaseballSimulation/bin/Debug/net48/EconBaseballSimulation.exe ;;
  test)
    dotnet test tests/EconBaseballSimulation.Tests.csproj ;;
  *)
    echo "usage: ./run.sh start | test"; exit 2 ;;
esac
