#!/usr/bin/env bash
# Builds and starts the program (on $DISPLAY, or under Xvfb when there is none).
source "$(dirname "$0")/common.sh"
instalar
iniciar_bd
trap parar_bd EXIT
cargar_bd mdlcajabanco
cd "$ROOT"
dotnet build src/MdlCajaBanco.csproj -v q -nologo
if [ -n "${DISPLAY:-}" ]; then mono src/bin/Debug/net48/MdlCajaBanco.exe
else xvfb-run -a mono src/bin/Debug/net48/MdlCajaBanco.exe; fi
