#!/bin/sh
# Starts the stand-in for the alarm panel and its modem (stubs/panel.py), for development and tests.
#   stubs/panel.sh [options of panel.py]  builds stubs/ptymodem.so, makes a pty pair with socat, links
#                      the program's end at $PANEL_LINK (default /dev/ttyUSB9, a name that Mono's
#                      SerialPort.GetPortNames lists) and runs the panel on the other end until stopped
#   stubs/panel.sh lib   only builds stubs/ptymodem.so and prints its path, for LD_PRELOAD
#   stubs/panel.sh call  makes the running panel call the program (for "wait for callback")
set -e
here=$(cd "$(dirname "$0")" && pwd)
link=${PANEL_LINK:-/dev/ttyUSB9}
pidfile=/tmp/panel$(echo "$link" | tr / _).pid
if [ "$1" = call ]; then exec kill -USR1 "$(cat "$pidfile")"; fi
[ "$here/ptymodem.so" -nt "$here/ptymodem.c" ] || gcc -shared -fPIC -o "$here/ptymodem.so" "$here/ptymodem.c" -ldl
if [ "$1" = lib ]; then echo "$here/ptymodem.so"; exit 0; fi
rm -f "$link"
export PANEL_PIDFILE="$pidfile"
exec socat pty,raw,echo=0,link="$link" EXEC:"python3 $here/panel.py${*:+ $*}",pty,raw,echo=0
