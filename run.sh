#!/usr/bin/env bash
# One command for the whole project, from the repository's root:
#   bash run.sh test    install what is missing, start redis-server, build everything, run all the tests
#   bash run.sh start   the same install and build, then redis-server, the API stand-in and the client
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all

install_packages() {
  local need=""
  command -v mono >/dev/null || need="$need mono-complete"
  command -v xvfb-run >/dev/null || need="$need xvfb"
  command -v redis-server >/dev/null || need="$need redis-server"
  [ -d /usr/share/fonts/truetype/wqy ] || need="$need fonts-wqy-microhei"
  if [ -n "$need" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $need
  fi
}

start_redis() {
  redis-cli -h 127.0.0.1 -p 6379 ping >/dev/null 2>&1 || redis-server --bind 127.0.0.1 --port 6379 --save "" --daemonize yes
  for _ in $(seq 50); do redis-cli -h 127.0.0.1 -p 6379 ping >/dev/null 2>&1 && return; sleep 0.1; done
  echo "redis-server did not start" >&2; exit 1
}

build() {
  dotnet build Mivavik.sln -c Release -nologo -v q
}

run_tests() {
  local packages out
  packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
  out=$(mktemp)
  set +e
  (cd tests/bin/Release/net48 && mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" Mivavik.Tests.dll) | tee "$out"
  local rc=${PIPESTATUS[0]}
  set -e
  local total failed errors
  read -r total errors failed < <(sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\).*/\1 \2 \3/p' "$out" | tail -1)
  rm -f "$out"
  if [ -z "${total:-}" ] || [ "$total" = 0 ]; then echo "no test ran" >&2; exit 1; fi
  echo "$((total - failed - errors)) passed, $((failed + errors)) failed"
  return "$rc"
}

# The API stand-in on 127.0.0.1:8090, unless one answers there already; stopped when this script ends.
start_api() {
  (echo >/dev/tcp/127.0.0.1/8090) 2>/dev/null && return
  (cd stubs/ApiServer/bin/Release/net48 && exec mono ApiServer.exe) &
  trap "kill $! 2>/dev/null" EXIT
  for _ in $(seq 100); do (echo >/dev/tcp/127.0.0.1/8090) 2>/dev/null && return; sleep 0.2; done
  echo "the API stand-in did not start" >&2; exit 1
}

start_client() {
  cd 002_MivavikWinPc/bin/Release/net48
  if [ -n "${DISPLAY:-}" ]; then mono Mivavik.WinPc.exe; else xvfb-run -a -s "-screen 0 1280x900x24" mono Mivavik.WinPc.exe; fi
}

case "${1:-}" in
  test) install_packages; start_redis; build; start_api; run_tests ;;
  start) install_packages; start_redis; build; start_api; start_client ;;
  *) echo "usage: bash run.sh test|start" >&2; exit 2 ;;
esac
