#!/bin/sh
# Card stand-in start (the card is a device and is not rebuilt). Makes the serial line, a pty
# pair with socat: one end linked as PORT in DIR, which is where the program opens it (and where
# the WMI stand-in finds it), the other as PORT.card for the card stand-in (stubs/Card), which
# is then run on it with the card IMAGE. With a COMMAND after the image, the command is run in
# DIR with the serial-line shim preloaded (ptyline.so), and the line and the card are stopped
# when it exits; without one, they run until this script is stopped.
# Usage: stubs/card.sh DIR PORT IMAGE [COMMAND ARGS...]   (after dotnet build GalreVan.sln)
set -e
bin=$(cd "$(dirname "$0")" && pwd)/Card/bin/Debug/net48
image=$(realpath "$3")
mkdir -p "$1"
cd "$1"
port=$2
shift 3
rm -f "$port" "$port.card"
socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$port.card" &
line=$!
trap 'kill $line $card 2>/dev/null; rm -f "$port" "$port.card"' EXIT
trap 'exit 143' INT TERM
while [ ! -e "$port" ] || [ ! -e "$port.card" ]; do sleep 0.1; done
mono "$bin/Card.exe" "$port.card" "$image" &
card=$!
if [ $# -gt 0 ]; then
    LD_PRELOAD="$bin/ptyline.so" "$@"
else
    wait $card
fi
