#!/bin/sh
# Builds everything and runs all tests under Mono (a display from xvfb-run where there is none).
# Ends with a plain line "N passed, N failed" and a non-zero exit on a failure.
cd "$(dirname "$0")/.." || exit 1
dotnet build LabelStudio.sln -nologo -v q || exit 1
RUNNER="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export MONO_IOMAP=all
# Mono's file dialogs open in the last folder used, else the desktop, and stop on a message box when
# neither exists (the tests' folders are deleted after each run): the tests get a desktop that does.
mkdir -p tests/bin/Desktop
export XDG_DESKTOP_DIR="$PWD/tests/bin/Desktop"
rm -f tests/bin/results.xml
if [ -n "$DISPLAY" ]; then
    mono "$RUNNER" tests/bin/Debug/Tests.dll -noshadow -xml tests/bin/results.xml
else
    xvfb-run -a -s "-screen 0 1280x1024x24" mono "$RUNNER" tests/bin/Debug/Tests.dll -noshadow -xml tests/bin/results.xml
fi
rc=$?
[ -f tests/bin/results.xml ] || { echo "0 passed, 1 failed"; exit 1; }
python3 - <<'PY'
import xml.etree.ElementTree as ET
r = ET.parse('tests/bin/results.xml').getroot()
p = sum(int(a.get('passed', 0)) for a in r.iter('assembly'))
f = sum(int(a.get('failed', 0)) + int(a.get('errors', 0) or 0) for a in r.iter('assembly'))
print(f'{p} passed, {f} failed')
PY
exit $rc
