#!/bin/sh
# Brings up the printer that Form1 reads when it starts: Debian's CUPS with its PDF printer as
# the default queue (printed pages land as PDF files in ~/PDF). A running CUPS with a default
# printer is left as it is. Setting the queue up needs root.
lpstat -r | grep -q "is running" || { cupsd; sleep 1; }
lpstat -d | grep -q "system default destination:" || {
    lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
    lpadmin -d PDF
}
