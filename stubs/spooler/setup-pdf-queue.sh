#!/bin/sh
# Stand-in for the Windows print spooler: starts CUPS and sets up the PDF queue "PDF" (Debian's
# cups-pdf) as the default printer. Mono's System.Drawing.Printing lists it; pages land in ~/PDF/.
if ! lpstat -r >/dev/null 2>&1; then
    mkdir -p /run/cups; cupsd
    for i in 1 2 3 4 5 6 7 8 9 10; do lpstat -r >/dev/null 2>&1 && break; sleep 1; done
fi
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
lpstat -p PDF
