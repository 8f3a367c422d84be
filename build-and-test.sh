#!/usr/bin/env bash
# Builds both programs and the tests, then runs the tests under Mono and Xvfb, from a scratch
# working folder (the programs write their temp folders relative to it) with the pt-BR culture
# the programs are written for.
set -eu
top=$(cd "$(dirname "$0")" && pwd)
dotnet build "$top/tests/MemoDesc.Tests/MemoDesc.Tests.csproj" -c Release -nologo -v q
dotnet build "$top/stubs/Servidores/Servidores.csproj" -c Release -nologo -v q
work=$(mktemp -d)
mkdir -p "$work/programdata"
cd "$work"
HOME="$work" LANG=pt_BR.UTF-8 ProgramData="$work/programdata" xvfb-run -a mono \
  ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe \
  "$top/tests/MemoDesc.Tests/bin/Release/net48/MemoDesc.Tests.dll" -noappdomain -parallel none
