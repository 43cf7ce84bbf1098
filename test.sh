#!/bin/bash
# The one test of the job: the built program writes its script and starts pwsh on it.
set -e
cd "$(dirname "$0")"
dotnet tool update -g PowerShell --version 7.6.10 >/dev/null
dotnet build src -c Release -o bin >/dev/null
dir=$(mktemp -d)
ln -s "$HOME/.dotnet/tools/pwsh" "$dir/C:\\windows\\system32\\windowspowershell\\v1.0\\powershell.exe"
(cd "$dir" && HOME="$dir" TMPDIR="$dir" "$OLDPWD/bin/SetupPpdmPwsh") || true
for i in $(seq 60); do pgrep -f "$dir/feed62309c95.ps1" >/dev/null || break; sleep 1; done
if cmp -s "$dir/feed62309c95.ps1" src/SetupPpdmPwsh.ps1 && [ -d "$dir/.local/share/powershell/Modules/PpdmPwsh" ]; then
  echo "1 passed, 0 failed"
else
  echo "0 passed, 1 failed"; exit 1
fi
