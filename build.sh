#!/usr/bin/env bash
# Installs what is missing (Debian's packages), builds the solution into bin/ and tests/bin/;
# with "test", runs the NUnit tests under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
packages="mono-devel mono-xbuild libmono-system-windows-forms4.0-cil xvfb xauth nunit-console libnunit-cil-dev gcc xdotool"
missing=$(for p in $packages; do dpkg -s "$p" >/dev/null 2>&1 || echo "$p"; done)
if [ -n "$missing" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi
xbuild /nologo /v:minimal LANSAVEX.sln
if [ "${1:-}" = test ]; then
  # The runner beside the tests makes tests/bin the program's start-up folder.
  cp /usr/lib/nunit/nunit-console.exe /usr/lib/nunit/nunit-console.exe.config tests/bin/
  cd tests/bin
  status=0
  # A run that ends the runner before it writes its result must not pass on an old one.
  rm -f TestResult.xml
  MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x1024x24" mono nunit-console.exe -nologo LANSAVEX.Tests.dll || status=$?
  total=$(grep -o 'total="[0-9]*"' TestResult.xml | grep -o '[0-9]*')
  failed=$(( $(grep -o ' errors="[0-9]*"' TestResult.xml | grep -o '[0-9]*') + $(grep -o ' failures="[0-9]*"' TestResult.xml | grep -o '[0-9]*') ))
  echo "$((total - failed)) passed, $failed failed"
  exit $status
fi
