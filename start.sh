#!/usr/bin/env bash
# Starts sample 002 or 003 with the controller device stand-in listening on 127.0.0.1, ports 10001
# to 10004. For 003 it also starts the serial bridge: socat links a pseudo-terminal at /dev/ttyACM0
# to port 10001. Usage: bash start.sh 002|003 (under xvfb-run -a where there is no display).
set -e
cd "$(dirname "$0")"
dotnet build Samples.sln -nologo -v q
bin=bin/Debug/net48
trap 'kill $(jobs -p) 2>/dev/null' EXIT
mono stubs/ControllerDevice/$bin/ControllerDevice.exe stubs/tags.txt &
sleep 1
case "$1" in
    002) mono 002_TCPIPRWTagUHF/$bin/TCPIP_RW_Tag_UHF.exe ;;
    003) socat PTY,link=/dev/ttyACM0,raw,echo=0 TCP:127.0.0.1:10001 &
         sleep 1
         bash stubs/serial.sh mono 003_USBRWTagVMVLC/$bin/USB_RW_Tag_VM_VL_C.exe ;;
    *) echo "Usage: bash start.sh 002|003"; exit 2 ;;
esac
