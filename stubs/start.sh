#!/bin/sh
# Starts FreeVpn here under Mono, with the stand-ins that take the place of Windows' hosts:
# stubs/bin (cmd.exe) first on PATH, MONO_IOMAP=all for the program's backslash paths, and,
# in Mono's registry, one network interface key with an empty NameServer value, as Windows keeps
# one key a network interface (made only when there is none).
here=$(cd "$(dirname "$0")/.." && pwd)
interfaces=/etc/mono/registry/LocalMachine/system/currentcontrolset/services/tcpip/parameters/interfaces
if [ -z "$(ls -A "$interfaces" 2>/dev/null)" ]; then
  mkdir -p "$interfaces/{00000000-0000-0000-0000-000000000001}"
  echo '<values><value name="NameServer" type="string"/></values>' > "$interfaces/{00000000-0000-0000-0000-000000000001}/values.xml"
fi
dotnet build "$here/src/FreeVpn.csproj" -v q -nologo || exit 1
PATH="$here/stubs/bin:$PATH" MONO_IOMAP=all exec mono "$here/src/bin/Debug/net48/FreeVpn.exe" "$@"
