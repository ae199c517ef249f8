#!/bin/bash
# Builds every project into bin/ and runs the tests under Mono and Xvfb, installing what is missing.
set -e
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v pdftoppm >/dev/null || ! command -v Xvfb >/dev/null; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete poppler-utils xvfb >/dev/null
fi
dotnet build QuranWord.slnx -nologo -v q
if [ -z "${DISPLAY:-}" ]; then
    Xvfb :98 -screen 0 1400x900x24 >/dev/null 2>&1 &
    export DISPLAY=:98
    sleep 2
fi
# Mono keeps the registry under $HOME/.mono: the tests' values go to a home of their own, not the user's.
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
HOME=$(mktemp -d) mono "$runner" bin/Tests.dll -noshadow
