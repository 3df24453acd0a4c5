#!/bin/sh
# Stand-in for a printer, which these machines lack: starts cupsd when it isn't running and adds
# a cups-pdf queue named PDF as the default printer, so that each print job is written as a PDF
# file into ~/PDF (cups and printer-driver-cups-pdf, Debian's packages).
set -e
pgrep -x cupsd > /dev/null || cupsd
i=0
until lpstat -r > /dev/null 2>&1; do
    i=$((i + 1)); [ $i -le 30 ] || exit 1; sleep 1
done
lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_noopt.ppd -E
lpadmin -d PDF
