#!/bin/bash
# Starts the program the way a user runs it here (build it first: dotnet build 001_BASIC/2316-P001.csproj).
# - the meter stand-in (stubs/Device) on a pseudo-terminal made by socat; every port number the
#   program uses (Settings\ComPort, default 1) maps to it through MSCOMM_PORT;
# - MONO_IOMAP=all, TEMP, a display (Xvfb when DISPLAY is unset), then mono on the built program.
# Usage: ./start.sh [program arguments]; DEVICE_OHM sets the resistance the meter measures (default 12345).
root=$(cd "$(dirname "$0")" && pwd)
run=$(mktemp -d "${TMPDIR:-/tmp}/2316-P001.XXXXXX")
pids=()
cleanup() {
    for pid in "${pids[@]}"; do
        kill "$pid" 2>/dev/null
    done
    wait
    rm -rf "$run"
}
trap cleanup EXIT
trap "exit 130" INT TERM

command -v socat >/dev/null || { echo "start.sh: socat is missing (apt-get install socat)" >&2; exit 1; }

# The meter on a pseudo-terminal.
device="$root/stubs/Device/bin/Debug/net48/Device.exe"
[ -f "$device" ] || dotnet build "$root/stubs/Device/Device.csproj" >/dev/null
socat PTY,link="$run/tty",raw,echo=0 EXEC:"mono $device ${DEVICE_OHM:-12345}" &
pids+=($!)
for _ in $(seq 50); do
    [ -e "$run/tty" ] && break
    sleep 0.1
done
export MSCOMM_PORT="$run/tty"

# Update service stand-in: the lead adds it here (stubs/UpdateService/start-update-service.sh).

# Printer queue: the lead adds it here (stubs/printer-queue.sh).

export MONO_IOMAP=all
mkdir -p "$run/temp"
export TEMP="${TEMP:-$run/temp}"

program="$root/001_BASIC/bin/Debug/net48/2316-P001.exe"
if [ -z "$DISPLAY" ]; then
    xvfb-run -a mono "$program" "$@"
else
    mono "$program" "$@"
fi
