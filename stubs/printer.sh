#!/bin/bash
# Stand-in for the kiosk's ticket printer: a CUPS queue named as the kiosk's PrintName (TicketPrinter) on
# Debian's cups-pdf, so a printed ticket comes out as a PDF in ~/PDF of the user who prints.
set -e
# A cupsd killed a moment ago may linger: start one once it is gone.
for i in $(seq 50); do
  lpstat -r 2>/dev/null | grep -q "is running" && break
  pgrep -x cupsd >/dev/null || /usr/sbin/cupsd || true
  sleep 0.2
done
lpadmin -p TicketPrinter -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
