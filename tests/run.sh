#!/usr/bin/env bash
# Builds the whole solution and runs every test project under Mono.
# Its last line is "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build NcCam.sln -nodeReuse:false -v:q -nologo 2>&1 | grep -E " error |Build succeeded|Time Elapsed| error\(s\)|Error\(s\)" | sort -u | tail -40
if [ "${PIPESTATUS[0]}" -ne 0 ]; then echo "build failed"; echo "0 passed, 1 failed"; exit 1; fi
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
passed=0; failed=0; status=0
for dll in tests/*/bin/Debug/*.Tests.dll; do
  [ -f "$dll" ] || continue
  out=$(cd "$(dirname "$dll")" && mono "$runner" "$(basename "$dll")" -noshadow 2>&1); rc=$?
  echo "$out" | grep -vE "^\s*$" | tail -n 30
  line=$(echo "$out" | grep -E "Total: [0-9]+" | tail -1)
  total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/'); fails=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
  skips=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/'); errs=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
  if [ -z "$line" ]; then echo "no result from $dll"; failed=$((failed+1)); status=1; continue; fi
  passed=$((passed + total - fails - skips)); failed=$((failed + fails + errs))
  [ "$rc" -ne 0 ] && status=1
done
[ "$failed" -ne 0 ] && status=1
echo "$passed passed, $failed failed"
exit $status
