#!/bin/sh
# Starts PakTools under Mono, building it first when the sources are newer than the program.
# Without a desktop, run it as: xvfb-run -a ./start.sh
set -e
root=$(cd "$(dirname "$0")" && pwd)
out="$root/src/PakTools/bin/Release/net48"
if [ ! -f "$out/PakTools.exe" ] || [ -n "$(find "$root/src" "$root/stubs" -newer "$out/PakTools.exe" -type f ! -path '*/bin/*' ! -path '*/obj/*' ! -name '*.chm')" ]; then
    dotnet build -c Release "$root/src/PakTools/PakTools.csproj"
fi

# The installer's part: PakTools' own key in Mono's machine registry. Nothing under it is touched.
key="${MONO_REGISTRY_PATH:-/etc/mono/registry}/LocalMachine/software/beldedor/paktools"
[ -d "$key" ] || mkdir -p "$key"

# FieldPak stand-in devices: N.img is device N (see README); a first start gets one blank pack.
export PAKTOOLS_DEVICES="${PAKTOOLS_DEVICES:-$HOME/.paktools/devices}"
mkdir -p "$PAKTOOLS_DEVICES"
[ -n "$(ls -A "$PAKTOOLS_DEVICES")" ] || truncate -s 64M "$PAKTOOLS_DEVICES/1.img"

export MONO_IOMAP=all MONO_HELP_VIEWER=xchm
cd "$out"
exec mono PakTools.exe
