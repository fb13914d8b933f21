#!/usr/bin/env bash
# Builds both programs and runs every test: installs Mono and Xvfb and makes the es_ES.UTF-8
# locale first when they are missing.
set -euo pipefail
cd "$(dirname "$0")"
falta=()
command -v mono >/dev/null || falta+=(mono-devel)
command -v xvfb-run >/dev/null || falta+=(xvfb)
[ -f /usr/share/i18n/locales/es_ES ] || falta+=(locales)
if [ ${#falta[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${falta[@]}" >/dev/null
fi
locale -a | grep -qx 'es_ES.utf8' || localedef -i es_ES -f UTF-8 es_ES.UTF-8
dotnet build GesFicCom.sln -nologo -v q
cd tests/bin/Debug/net48
LANG=es_ES.UTF-8 MONO_IOMAP=all xvfb-run -a mono xunit.console.exe Tests.dll -noappdomain "$@"
