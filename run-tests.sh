#!/usr/bin/env bash
# Builds everything, starts the servers as the README starts them, runs every test project under
# Mono and stops the servers again.
set -u
cd "$(dirname "$0")"
dotnet build DataFormatTester.slnx -v q -nologo || exit 1
XUNIT=$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3" -path '*/net48/xunit.console.exe' | head -1)
LOGS=$(mktemp -d)
PIDS=()
start() { # $1 = name, $2 = line that says it is ready, rest = command
  local name=$1 ready=$2; shift 2
  "$@" > "$LOGS/$name.log" 2>&1 &
  PIDS+=($!)
  for _ in $(seq 60); do grep -q "$ready" "$LOGS/$name.log" && return 0; sleep 1; done
  echo "$name did not start:"; cat "$LOGS/$name.log"; return 1
}
stop() { kill "${PIDS[@]}" 2>/dev/null; wait 2>/dev/null; }
trap stop EXIT
bash 003_WCFServiceLibrary/host/setup-cert.sh
start wcf-host "WCF host started" mono 003_WCFServiceLibrary/host/bin/Debug/net48/WCFServiceHost.exe || exit 1
start web-api "Web API server started" mono 004_WebAPIServerClasses/host/bin/Debug/net48/WebAPIHost.exe || exit 1
fail=0
for dll in tests/*/bin/Debug/net48/*.Tests.dll; do
  mono "$XUNIT" "$dll" -noshadow | tee -a "$LOGS/tests.log"
  [ "${PIPESTATUS[0]}" -eq 0 ] || fail=1
done
awk -F'[:,] *' '/Total: /{for(i=1;i<NF;i++){if($i~/Total$/)t+=$(i+1); if($i~/Errors$|Failed$/)f+=$(i+1); if($i~/Skipped$/)s+=$(i+1)}} END{printf "%d passed, %d failed, %d skipped\n", t-f-s, f, s}' "$LOGS/tests.log"
exit $fail
