#!/bin/bash
# Builds the program, starts it in a folder of pages as the README says and checks the line it prints.
root=$(cd "$(dirname "$0")" && pwd)
dotnet build -nologo -v q "$root" || exit 1
cd "$(mktemp -d)" || exit 1
printf 'aba' > a.html
printf 'c😀' > B.PHP
printf '𠀀ｚ' > c.Ver
printf 'x' > d.txt
expected='abcｚ😀𠀀'
actual=$(LANG=C.UTF-8 MONO_IOMAP=all mono "$root/bin/Debug/net48/UniqueTextCharacter.exe")
if [ "$actual" = "$expected" ]; then echo "1 passed, 0 failed"; exit 0; fi
echo "expected '$expected', got '$actual'"
echo "0 passed, 1 failed"; exit 1
