#!/usr/bin/env bash
# Builds the example host and starts it: the logic-server stand-in and the client in one process.
# Commands are read from stdin (type them, or pipe / here-doc them in); see README.
set -e
cd "$(dirname "$0")"
# build messages go to stderr, so stdout carries only the session
dotnet build host/Host.csproj -c Release -v q -nologo </dev/null 1>&2
exec mono host/bin/Release/net48/Host.exe
