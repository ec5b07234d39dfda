#!/usr/bin/env bash
# Installs what this machine lacks, builds every project and stand-in, and runs all tests.
# Usage: bash build.sh            (install + build + test)
#        bash build.sh --no-test  (install + build)
set -euo pipefail
cd "$(dirname "$0")"

APT_PACKAGES="mono-complete xvfb xauth msitools libmsi-dev libgsf-1-dev gcc make pkg-config"
missing=""
for p in $APT_PACKAGES; do dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"; done
if [ -n "$missing" ]; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q $missing
fi

# PowerShell (the dotnet tool) runs the scripts of the System.Management.Automation stand-in;
# the App-V client stand-in's module and its registry value go into place for the launcher.
dotnet tool install --global PowerShell --version 7.6.10 >/dev/null || dotnet tool update --global PowerShell --version 7.6.10
sh stubs/AppVClient/install.sh

# Native stand-ins (stubs/*/Makefile), before the managed build that ships them.
for mk in stubs/*/Makefile; do
    if [ -f "$mk" ]; then make -C "$(dirname "$mk")"; fi
done

dotnet build Toolset.sln

[ "${1:-}" = "--no-test" ] && exit 0
export MONO_IOMAP=all
rm -rf tests/TestResults
xvfb-run -a dotnet test tests/Tests.csproj --no-build --logger "trx;LogFileName=results.trx"
# The plain closing line: N passed, N failed.
sed -n 's/.*<Counters [^>]*passed="\([0-9]*\)" failed="\([0-9]*\)".*/\1 passed, \2 failed/p' tests/TestResults/results.trx
