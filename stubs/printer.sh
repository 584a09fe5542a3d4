#!/bin/bash
# Stand-in for the device's printer: Debian's CUPS with a cups-pdf queue named PDF as the default
# printer. Every print job lands as a PDF file in the folder that cups-pdf's "Out" setting names
# (/etc/cups/cups-pdf.conf; ~/PDF by default).
pgrep -x cupsd >/dev/null || cupsd || exit 1
for i in $(seq 20); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.5; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null || lpadmin -p PDF -E -v cups-pdf:/ -m everywhere
lpadmin -d PDF
