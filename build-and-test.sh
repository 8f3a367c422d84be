#!/usr/bin/env bash
# Builds both programs and the tests, then runs the tests under Mono and Xvfb.
set -eu
cd "$(dirname "$0")"
dotnet build tests/MemoDesc.Tests/MemoDesc.Tests.csproj -c Release -nologo -v q
xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe \
  tests/MemoDesc.Tests/bin/Release/net48/MemoDesc.Tests.dll -noappdomain -parallel none
