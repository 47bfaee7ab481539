# Sourced by start.sh and test.sh with $here set to the checkout: sets what Windows would have set
# for the program, and points the stand-ins of stubs/ at their data.
export MONO_IOMAP=all
export COMPUTERNAME="${COMPUTERNAME:-$(hostname)}"
export TEMP="${TEMP:-${TMPDIR:-/tmp}}"
# %SYSTEMROOT%/System32/RUNDLL32 is the printui.dll stand-in.
export SYSTEMROOT="$here/stubs/Windows"
# The print servers and machines of the stand-ins: a copy of the sample, so a try changes no tracked file.
if [ -z "$PRINTNET" ]; then
    PRINTNET="$(mktemp -d)/network"
    cp -r "$here/stubs/network" "$PRINTNET"
    export PRINTNET
fi
