#!/bin/sh
# Builds MelvoLio, makes the data folder run/ from the shipped schema and the example data
# (the first time only), then starts the program inside it. Without a display it uses xvfb-run.
set -e
cd "$(dirname "$0")"
dotnet build src/MelvoLio.csproj -c Release -o run -nologo -v q
if [ ! -f run/DB_Main.accdb ]; then
    cat src/Data/DB_Main.sql example/DB_Main.sql | sqlite3 run/DB_Main.accdb
    for y in $(sqlite3 run/DB_Main.accdb "SELECT ABYEA1||'_'||ABYEA2 FROM CSABPT"); do
        mkdir -p "run/$y"
        cat src/Data/DB_Budget.sql example/DB_Budget.sql | sqlite3 "run/$y/DB_Budget.accdb"
    done
fi
cd run
if [ -n "$DISPLAY" ]; then exec mono MelvoLio.exe; else exec xvfb-run -a mono MelvoLio.exe; fi
