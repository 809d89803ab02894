#!/bin/sh
# Printer for the program's reports (stands in for the Windows printer the program takes as its first
# installed one): a CUPS queue that discards what it gets, so that Mono's
# PrinterSettings.InstalledPrinters (read through libcups) lists it and frmMain.SetzeStandardDrucker
# stores it in Settings\PrinterName. The reports themselves print through the report engine
# stand-in, which writes text; the queue only has to exist.
# Usage (as root): sh stubs/printer-queue.sh [queue name]
QUEUE=${1:-Report-Printer}

if ! command -v lpadmin >/dev/null 2>&1 || ! command -v cupsd >/dev/null 2>&1; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq cups-daemon cups-client >/dev/null
fi
# The scheduler (it puts itself in the background).
if ! lpstat -r 2>/dev/null | grep -q "is running"; then
    cupsd
    i=0
    while ! lpstat -r 2>/dev/null | grep -q "is running" && [ $i -lt 20 ]; do sleep 0.5; i=$((i + 1)); done
fi
if ! lpstat -p "$QUEUE" >/dev/null 2>&1; then
    lpadmin -p "$QUEUE" -E -v file:///dev/null -m raw 2>/dev/null
fi
lpstat -p "$QUEUE" >/dev/null 2>&1
