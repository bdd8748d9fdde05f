#!/bin/bash
# Starts JalroVan beside the VM stand-in: socat makes a pty pair (COM1 in the program's folder,
# VM1 for the stand-in), the stand-in holds the config file $VM_CONFIG (default: vm.cfg beside
# the program, first copied from stubs/sample.cfg), and the program runs with the switches given.
# When the program exits, the helpers are ended and its exit code is passed on.
root=$(cd "$(dirname "$0")" && pwd)
out=$root/src/bin/Debug/net48
vm=$root/stubs/VMStandIn/bin/Debug/net48/VMStandIn.exe
if [ ! -f "$out/JalroVan.exe" ] || [ ! -f "$vm" ]; then
    dotnet build "$root/JalroVan.slnx" -v q >&2 || exit 1
fi
config=$(realpath -m "${VM_CONFIG:-$out/vm.cfg}")
[ -f "$config" ] || cp "$root/stubs/sample.cfg" "$config"
cd "$out" || exit 1
rm -f COM1 VM1
socat pty,raw,echo=0,link=COM1 pty,raw,echo=0,link=VM1 & socat_pid=$!
for i in $(seq 50); do [ -e COM1 ] && [ -e VM1 ] && break; sleep 0.1; done
mono "$vm" VM1 "$config" & vm_pid=$!
mono JalroVan.exe "$@"; rc=$?
kill $vm_pid $socat_pid 2>/dev/null
wait 2>/dev/null
rm -f COM1 VM1
exit $rc
