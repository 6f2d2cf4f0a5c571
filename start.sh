#!/usr/bin/env bash
# Compila el programa, prepara la carpeta de trabajo run/ y lo abre desde ella.
# Las rutas de Windows que nombra el código (c:\valritec\...) son, en Linux, nombres de archivo
# dentro de run/: la base de datos se crea allí desde src/base1.sql si aún no existe, y se copian
# los ejemplos de referencia de src/ejemplos.
set -e
cd "$(dirname "$0")"
dotnet build src/Valvotia.csproj -nologo -v q
mkdir -p run
cd run
[ -f 'C:\valritec\base1.mdb' ] || sqlite3 'C:\valritec\base1.mdb' < ../src/base1.sql
# Los ejemplos de referencia, con los nombres que abre NewNode (combo9 los busca en "Ejemplos").
for f in ../src/ejemplos/*.rtf; do
    n=$(basename "$f" .rtf)
    case $n in
        9_*) cp "$f" 'c:\valritec\Ejemplos\'"$n.doc" ;;
        *) cp "$f" 'c:\valritec\ejemplos\'"$n.doc" ;;
    esac
done
# Sin esto Mono se cae al teclear en algunos servidores X (su método de entrada XIM).
export MONO_WINFORMS_XIM_STYLE=disabled
exec mono ../src/bin/Debug/net48/Valvotia.exe
