#!/bin/sh
# Stand-in for the Windows print spooler: starts CUPS and sets up the PDF queue "PDF" (Debian's
# cups-pdf) as the default printer. Mono's System.Drawing.Printing lists it; pages land in ~/PDF/.
# Outside Pro mode the page dialog lists only queues whose driver name holds the maker's name
# (frmPageSetting.TorvevexName), so the queue's driver (the cups-pdf PPD) is named so: it stands in
# for the maker's Windows driver.
# lpstat -r exits 0 either way, so its answer is read.
if ! lpstat -r 2>/dev/null | grep -q "is running"; then
    mkdir -p /run/cups; cupsd
    for i in 1 2 3 4 5 6 7 8 9 10; do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 1; done
fi
PPD="${TMPDIR:-/tmp}/Torvevex-CUPS-PDF.ppd"
sed 's/"Generic CUPS-PDF Printer/"Torvevex CUPS-PDF Printer/' /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd > "$PPD"
lpoptions -p PDF 2>/dev/null | grep -q "make-and-model='Torvevex" || lpadmin -p PDF -E -v cups-pdf:/ -P "$PPD"
lpadmin -d PDF
lpstat -p PDF
