#!/usr/bin/env bash
# Setup step (what an installer writes), run after the build and before the start or the tests:
# creates the register files FebDok-NELFOreg.accdb (catalogue, TorletraReg) and FebDok-USERreg.accdb
# (user register, UserReg) from the schema scripts in 004_SolmeRa/Schema, in the database folder
# (FEBDOK_DB_DIR, default ~/FebDok/Database), and writes the registry settings that name them and the
# program folder (FEBDOK_PROGRAM_DIR, default bin, where the build puts the program) and its help folder into Mono's file registry.
# An existing register file is kept unless a schema script is newer; `bash setup/setup.sh --reset` makes
# both anew.
set -euo pipefail
cd "$(dirname "$0")/.."
root=$(pwd)
dbdir=${FEBDOK_DB_DIR:-$HOME/FebDok/Database}
progdir=${FEBDOK_PROGRAM_DIR:-$root/bin}
mkdir -p "$root/bin/setup"
mcs -nologo -out:"$root/bin/setup/FebDokSetup.exe" -r:Mono.Data.Sqlite.dll -r:System.Data.dll setup/FebDokSetup.cs
# The help folder (placeholders of the product's help site and user manuals) goes into the program folder.
mkdir -p "$progdir" && cp -r "$root/setup/Help" "$progdir/"
mono "$root/bin/setup/FebDokSetup.exe" "$root/004_SolmeRa/Schema" "$dbdir" "$progdir" "$@"
