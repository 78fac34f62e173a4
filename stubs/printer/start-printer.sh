#!/bin/sh
# Stands in for the user's printer: CUPS with a cups-pdf queue "PDF" made the default, so each job
# the program prints through its PrintDialog and PrintDocument becomes a PDF file (...-job_<n>.pdf)
# in /tmp/mineralsearch-pdf. Run as root; it starts cupsd if it is not running and leaves it running.
out=/tmp/mineralsearch-pdf
mkdir -p $out && chmod 1777 $out
printf 'Out %s\nAnonDirName %s\nLabel 1\n' $out $out > /etc/cups/cups-pdf-mineralsearch.conf
LC_ALL=C lpstat -r | grep -q "is running" || cupsd || exit 1
lpadmin -p PDF -E -v cups-pdf:/mineralsearch -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd && lpadmin -d PDF && lpoptions -d PDF > /dev/null
