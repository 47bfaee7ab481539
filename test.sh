#!/bin/sh
# Builds the solution and runs the NUnit tests under a virtual display; exits non-zero when the
# build or a test fails.
set -e
here=$(cd "$(dirname "$0")" && pwd)
(cd "$here" && xbuild /nologo /verbosity:minimal PrintToolPro.sln)
# The run's settings, logs and stand-in data live in new folders, apart from the user's.
export HOME="$(mktemp -d)"
unset PRINTNET
. "$here/stubs/windows-env.sh"
cd "$HOME"
xvfb-run -a nunit-console -nologo "$here/tests/bin/Debug/PrintToolPro.Tests.dll"
