#!/usr/bin/env bash
# Builds everything and runs the tests under Mono, on a virtual display with a window manager;
# the last line is "N passed, N failed".
set -e
cd "$(dirname "$0")"
dotnet build tests/BrareVex.Tests -nologo -v q -clp:ErrorsOnly
out=tests/BrareVex.Tests/bin/Debug/net48
runner=$(dotnet nuget locals global-packages -l | sed "s/^global-packages: //")xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
rm -f $out/results.xml
xvfb-run -a sh -c "openbox & sleep 1; mono $runner $out/BrareVex.Tests.dll -noshadow -xml $out/results.xml" || true
python3 - $out/results.xml <<'PY'
import sys, xml.etree.ElementTree as ET
runs = ET.parse(sys.argv[1]).getroot().findall("assembly")
passed, failed = (sum(int(a.get(k)) for a in runs) for k in ("passed", "failed"))
print(f"{passed} passed, {failed} failed")
sys.exit(1 if failed or not passed else 0)
PY
