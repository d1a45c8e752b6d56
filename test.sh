#!/bin/bash
# The job on the stand-in unit: start, press OK, check the value and the reset.
set -e
dotnet build -o bin
gcc -shared -fPIC -o bin/libcoredll.so stubs/coredll.c
export MONO_REGISTRY_PATH=$(mktemp -d)
key=$MONO_REGISTRY_PATH/LocalMachine/drivers/builtin/power
mkdir -p $key
out=$(timeout 60 xvfb-run -a sh -c 'mono bin/PowerFaultPatch.exe & xdotool search --sync --name PowerFaultPatch key Return; wait')
grep -zq 'ChargeCapacity"\stype="int">10700<' $key/values.xml
grep -q 0x00800000 <<<"$out"
echo '1 passed, 0 failed'
