#!/usr/bin/env bash
# Builds every project of the solution and runs the tests under mono (UI tests under Xvfb).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Dravonix.slnx -nologo -v q -clp:ErrorsOnly
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export MONO_IOMAP=all
xvfb-run -a mono "$runner" tests/Orion.Tests/bin/Debug/net48/Orion.Tests.dll -noshadow -xml tests/Orion.Tests/bin/results.xml
python3 - <<'PY'
import xml.etree.ElementTree as E
a = E.parse("tests/Orion.Tests/bin/results.xml").getroot().find("assembly")
print(f"{a.get('passed')} passed, {a.get('failed')} failed, {a.get('skipped')} skipped")
PY
