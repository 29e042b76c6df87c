#!/bin/bash
# Builds the program, runs it under its own Xvfb and checks the shortcut it writes on the desktop.
set -e
dir=src/CreateQuariLiaShortcutFile
dotnet build -nologo -v q $dir
exe=$(realpath $dir/bin/Debug/net48/CreateQuariLiaShortcutFile.exe)
home=$(mktemp -d)
mkdir $home/Desktop
Xvfb -displayfd 3 3>$home/display 2>/dev/null & xvfb=$!
while [ ! -s $home/display ]; do sleep 0.1; done
DISPLAY=:$(cat $home/display) HOME=$home MONO_IOMAP=all mono $exe & app=$!
expected="[{000214A0-0000-0000-C000-000000000046}]
Prop3 =19,2
[InternetShortcut]
URL=http://portal.example/
IconIndex=0
IconFile=$exe
HotKey=0
IDList="
for i in $(seq 100); do
    [ "$(cat $home/Desktop/예시기업.url 2>/dev/null)" = "$expected" ] && passed=1 && break
    sleep 0.2
done
kill $app $xvfb; wait
rm -rf $home
if [ "$passed" ]; then echo "1 passed, 0 failed"; else echo "0 passed, 1 failed"; exit 1; fi
