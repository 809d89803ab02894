# Update service stand-in for frmVersionCheck: starts stubs/UpdateService on a free loopback port and
# points the program's web requests at it as their proxy (the URLs in the code stay; WebClient under
# Mono follows http_proxy). Also sets TEMP, where frmVersionCheck puts the list it got (Linux has none).
# Source it from the start command: . stubs/UpdateService/start-update-service.sh
# Sets UPDATE_SERVICE_PID (the server's process id) for the caller.
_us_dir=$(cd "$(dirname "${BASH_SOURCE:-$0}")" && pwd)
_us_exe="$_us_dir/bin/Debug/net48/UpdateService.exe"
[ -f "$_us_exe" ] || dotnet build "$_us_dir/UpdateService.csproj" >/dev/null
_us_port=$(mktemp)
mono "$_us_exe" 0 "$_us_dir/Info.ini" >"$_us_port" &
UPDATE_SERVICE_PID=$!
_us_i=0
while [ ! -s "$_us_port" ] && [ $_us_i -lt 50 ]; do sleep 0.1; _us_i=$((_us_i + 1)); done
export http_proxy="http://127.0.0.1:$(head -n 1 "$_us_port")/"
export TEMP="${TEMP:-${TMPDIR:-/tmp}}"
rm -f "$_us_port"
unset _us_dir _us_exe _us_port _us_i
