#!/usr/bin/env bash
# Builds the program and runs the tests against a fresh test database.
source "$(dirname "$0")/common.sh"
instalar
iniciar_bd
trap parar_bd EXIT
cargar_bd mdlcajabanco_test nueva
export MDL_CONEXION="Server=127.0.0.1;Port=$DB_PORT;Database=mdlcajabanco_test;User ID=mdl;Password=mdl;AllowUserVariables=true"
cd "$ROOT"
xvfb-run -a dotnet test tests/MdlCajaBanco.Tests/MdlCajaBanco.Tests.csproj --blame-hang-timeout 5m "$@"
