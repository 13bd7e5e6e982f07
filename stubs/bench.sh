#!/bin/bash
# Stand-in bench: starts the stand-in units (stubs/Instrument, the AC sources) and their serial links
# (socat ptys, the RS-232 cables), and stops exactly the processes it started (ids in $PIDS).
#   bash stubs/bench.sh start   unit on TCP 5025 (LXI answer on UDP 111, also /dev/ttyUSB74),
#                               unit on TCP 5105 (GPIB address 5), linked units with roles Master, Slave,
#                               Slave on TCP 5071..5073, reached as /dev/ttyUSB71..73 (the linked units
#                               follow whichever of them is master); 60 ohm loads
#   bash stubs/bench.sh stop
cd "$(dirname "$0")/.."
PIDS=/tmp/acpower-bench.pids
EXE=stubs/Instrument/bin/Debug/net48/Instrument.exe
LOAD=60

listens() { (echo > "/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

unit() { # port role [options]
    if listens "$1"; then echo "bench: TCP port $1 is already in use" >&2; exit 1; fi
    nohup mono "$EXE" --port "$1" --role "$2" --load "$LOAD" $3 >/dev/null 2>&1 &
    echo $! >> "$PIDS"
    for _ in $(seq 100); do listens "$1" && return; sleep 0.1; done
    echo "bench: unit on port $1 did not start" >&2; exit 1
}

link() { # n port
    if [ -e "/dev/ttyUSB$1" ] || [ -L "/dev/ttyUSB$1" ]; then echo "bench: /dev/ttyUSB$1 exists" >&2; exit 1; fi
    nohup socat "PTY,link=/dev/ttyUSB$1,raw,echo=0" "TCP:127.0.0.1:$2" >/dev/null 2>&1 &
    echo $! >> "$PIDS"
    for _ in $(seq 100); do [ -e "/dev/ttyUSB$1" ] && return; sleep 0.1; done
    echo "bench: /dev/ttyUSB$1 did not appear" >&2; exit 1
}

case "$1" in
start)
    if [ -s "$PIDS" ]; then echo "bench: already started (bash $0 stop first)" >&2; exit 1; fi
    [ -f "$EXE" ] || dotnet build stubs/Instrument/Instrument.csproj >/dev/null || exit 1
    [ -f stubs/serial/ptyline.so ] || gcc -shared -fPIC -O2 -o stubs/serial/ptyline.so stubs/serial/ptyline.c -ldl || exit 1
    trap '[ $? -ne 0 ] && bash "$0" stop' EXIT
    unit 5025 Disable --lxi
    link 74 5025
    unit 5105 Disable
    unit 5071 Master "--linked 5072,5073"; link 71 5071
    unit 5072 Slave "--linked 5071,5073"; link 72 5072
    unit 5073 Slave "--linked 5071,5072"; link 73 5073
    echo "bench started: TCP 5025 (LXI, /dev/ttyUSB74), 5105 (GPIB 5), /dev/ttyUSB71..73 (Master, Slave, Slave)"
    echo "serial programs under Mono: export LD_PRELOAD=$PWD/stubs/serial/ptyline.so"
    ;;
stop)
    [ -f "$PIDS" ] || exit 0
    # A saved id is ended only while it is still one of the bench's units or links.
    while read -r pid; do
        grep -qaE "Instrument.exe|socat" "/proc/$pid/cmdline" 2>/dev/null && kill "$pid"
    done < "$PIDS"
    rm -f "$PIDS"
    echo "bench stopped"
    ;;
*)
    echo "usage: bash $0 start|stop" >&2; exit 2
    ;;
esac
