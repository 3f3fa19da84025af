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
rm -rf bin/results && mkdir -p bin/results
# Each test class runs in a Mono process of its own: in a long run of windows, libgdiplus's text layout
# now and then corrupts its heap and Mono aborts. A class whose process ends without a result file
# (such an abort, or a window left waiting past the timeout) is run once more, from the settings and
# registers the class found: a test killed midway leaves those it changed unrestored.
classes=$(python3 - <<'PY'
import pathlib, re
for f in sorted(pathlib.Path('tests').rglob('*.cs')):
    text = f.read_text(encoding='utf-8-sig')
    ns = re.search(r'^namespace\s+([\w.]+)', text, re.M)
    marks = list(re.finditer(r'^(?:    |\t)(?:\w+ +)*class +(\w+)', text, re.M))
    for i, m in enumerate(marks):
        body = text[m.end():marks[i + 1].start() if i + 1 < len(marks) else len(text)]
        if ns and ('[Fact' in body or '[Theory' in body):
            print(ns.group(1) + '.' + m.group(1))
PY
)
# One X server for all the classes: a server started for each class (xvfb-run) refuses the class's
# first window more often.
display=99
while [ -e "/tmp/.X$display-lock" ]; do display=$((display + 1)); done
Xvfb ":$display" -nolisten tcp >/dev/null 2>&1 &
xvfb=$!
trap 'kill $xvfb' EXIT
export DISPLAY=":$display"
for wait in $(seq 100); do [ -e "/tmp/.X11-unix/X$display" ] && break; sleep 0.1; done
kill -0 $xvfb || exit 1
state=$(ls -d "$HOME/.mono/registry" "${MONO_REGISTRY_PATH:-/etc/mono/registry}" "${FEBDOK_DB_DIR:-$HOME/FebDok/Database}" 2>/dev/null)
for class in $classes; do
    tar -cPf bin/results/state.tar $state
    for attempt in 1 2; do
        timeout -k 10 300 mono "$runner" bin/Tests.dll -noappdomain -parallel none -class "$class" -xml "bin/results/$class.xml"
        # Now and then a process can't open the display even so, and all its windows fail: run once more too.
        [ -s "bin/results/$class.xml" ] && { [ $attempt = 2 ] || ! grep -q "Could not open display" "bin/results/$class.xml"; } && break
        echo "$class: no result or no display (attempt $attempt)"
        rm -rf $state && tar -xPf bin/results/state.tar
    done
done
python3 - <<'PY'
import xml.etree.ElementTree as ET, pathlib, sys
p = f = s = 0
for x in sorted(pathlib.Path('bin/results').glob('*.xml')):
    try:
        r = ET.parse(x).getroot()
    except Exception:
        f += 1; continue
    p += sum(int(a.get('passed', 0)) for a in r.iter('assembly'))
    f += sum(int(a.get('failed', 0)) + int(a.get('errors', 0)) for a in r.iter('assembly'))
    for t in r.iter('test'):
        if t.get('result') == 'Fail':
            print('failed:', t.get('name'))
    s += sum(int(a.get('skipped', 0)) for a in r.iter('assembly'))
print(f'{p} passed, {f} failed' + (f', {s} skipped' if s else ''))
sys.exit(1 if f or not p else 0)
PY
