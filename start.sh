#!/bin/bash
# Starts every program and site of the project on this machine's loopback, with what each needs
# from stubs/; `bash start.sh stop` stops them. Their logs and pids go to run/.
cd "$(dirname "$0")"
mkdir -p run
if [ "${1:-}" = stop ]; then
  for pid in run/*.pid; do [ -e "$pid" ] && kill $(cat "$pid") 2>/dev/null; rm -f "$pid"; done
  exit 0
fi
