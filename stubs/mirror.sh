#!/usr/bin/env bash
# Stand-in for the client mirror, which can't be reached here: serves the files in DIR over HTTP on 127.0.0.1.
# Usage: stubs/mirror.sh DIR [PORT]  (PORT is 8000 when not given)
exec python3 -m http.server "${2:-8000}" --bind 127.0.0.1 --directory "$1"
