#!/usr/bin/env bash
# Compila el programa, prepara la carpeta de trabajo run/ y lo abre desde ella.
# Las rutas de Windows que nombra el código (c:\valritec\...) son, en Linux, nombres de archivo
# dentro de run/: la base de datos se crea allí desde src/base1.sql si aún no existe.
set -e
cd "$(dirname "$0")"
dotnet build src/Valvotia.csproj -nologo -v q
mkdir -p run
cd run
[ -f 'C:\valritec\base1.mdb' ] || sqlite3 'C:\valritec\base1.mdb' < ../src/base1.sql
exec mono ../src/bin/Debug/net48/Valvotia.exe
