#!/usr/bin/env bash
# Builds every part in FebDok.sln, runs the setup step, and runs the xunit tests under Mono and Xvfb.
# Ends with the line "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build FebDok.sln -nologo -v q -clp:ErrorsOnly || exit 1
# Mono's file dialogs open in the desktop folder, which a machine without a desktop lacks.
mkdir -p "$HOME/Desktop"
[ -x setup/setup.sh ] && { bash setup/setup.sh || exit 1; }
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
rm -f bin/results.xml
xvfb-run -a mono "$runner" bin/Tests.dll -noappdomain -parallel none -xml bin/results.xml
python3 - <<'PY'
import xml.etree.ElementTree as ET, sys
try:
    r = ET.parse('bin/results.xml').getroot()
except Exception:
    print('0 passed, 1 failed'); sys.exit(1)
p = sum(int(a.get('passed', 0)) for a in r.iter('assembly'))
f = sum(int(a.get('failed', 0)) + int(a.get('errors', 0)) for a in r.iter('assembly'))
s = sum(int(a.get('skipped', 0)) for a in r.iter('assembly'))
print(f'{p} passed, {f} failed' + (f', {s} skipped' if s else ''))
sys.exit(1 if f or not p else 0)
PY
