#!/usr/bin/env bash
# Builds every part and runs the tests with xunit's console runner under Mono inside Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build EvdeLin.slnx -nologo -v quiet
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
log=$(mktemp)
status=0
xvfb-run -a mono "$runner" tests/bin/Debug/net48/Tests.dll | tee "$log" || status=$?
read -r total failed skipped < <(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$log" | sed 's/Total: \([0-9]*\), Errors: [0-9]*, Failed: \([0-9]*\), Skipped: \([0-9]*\)/\1 \2 \3/')
echo "$((total - failed - skipped)) passed, $failed failed, $skipped skipped"
rm -f "$log"
exit $status
