#!/usr/bin/env bash
# Builds every project and runs all tests under Mono, against the Continuum stand-in database
# (started on 127.0.0.1 by stubs/continuum-db.sh, which also writes the Continuum DSN).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all TZ=${TZ:-America/New_York}   # a zone other than UTC, so UTC conversions show
bash stubs/continuum-db.sh
runner=${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
dotnet build examples/EnduraExample -o out/EnduraExample -nologo -v q   # the tests build every other project
passed=0; failed=0; status=0
for project in tests/*/*.csproj; do
  name=$(basename "$project" .csproj)
  dotnet build "$project" -o "out/$name" -nologo -v q
  mono "$runner" "out/$name/$name.dll" -noshadow | tee "out/$name.log" || status=1
  read -r total errors fails < <(sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\).*/\1 \2 \3/p' "out/$name.log" | tail -1)
  passed=$((passed + total - errors - fails)); failed=$((failed + errors + fails))
done
echo "$passed passed, $failed failed"
exit $status
