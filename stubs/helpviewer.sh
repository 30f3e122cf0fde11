#!/bin/sh
# Stands in for the help viewer that Mono's Help.ShowHelp runs (named by MONO_HELP_VIEWER); holds
# only what the program calls: it is handed the help file, and shows and records which file was
# asked for (in $HELPVIEWER_LOG, default /tmp/jaldetro-help.log).
echo "$@" >> "${HELPVIEWER_LOG:-/tmp/jaldetro-help.log}"
echo "help asked for: $*"
