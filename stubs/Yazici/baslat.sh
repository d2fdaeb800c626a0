#!/bin/bash
# Yazıcı stand-in (not the real printer): written for this project so a slip printed by the programs
# (System.Drawing.Printing.PrintDocument on Mono -> libgdiplus -> CUPS) can be looked at as a PDF file.
# It starts cupsd when it is not running and adds the CUPS queue "BraleVioYazici" (cups-pdf backend),
# made the default, which writes every job as a PDF file into the folder given as $1
# (default /tmp/yazici-ciktilari). Running it again is harmless.
#
# Debian packages it needs (installed here when missing):
#   cups cups-bsd cups-client printer-driver-cups-pdf libgdiplus poppler-utils
# Use:  bash stubs/Yazici/baslat.sh [output-folder]
set -e

PAKETLER="cups cups-bsd cups-client printer-driver-cups-pdf libgdiplus poppler-utils"
KUYRUK=BraleVioYazici
KLASOR=${1:-/tmp/yazici-ciktilari}

# CUPS settings need root.
if [ "$(id -u)" != 0 ]; then
    exec sudo bash "$0" "$@"
fi

# Packages: install only when something is missing.
if ! command -v cupsd >/dev/null || ! command -v lpadmin >/dev/null || ! command -v lpstat >/dev/null \
   || [ ! -x /usr/lib/cups/backend/cups-pdf ] || ! ldconfig -p | grep -q libgdiplus; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q --no-install-recommends $PAKETLER
fi

# Output folder, and cups-pdf writes there for every user (known or anonymous), one file per job
# (job id in the name), readable by all.
mkdir -p "$KLASOR"
chmod 1777 "$KLASOR"
CONF=/etc/cups/cups-pdf.conf
ayarla() {
    if grep -q "^#\?$1 " "$CONF"; then
        sed -i "s|^#\?$1 .*|$1 $2|" "$CONF"
    else
        echo "$1 $2" >> "$CONF"
    fi
}
ayarla Out "$KLASOR"
ayarla AnonDirName "$KLASOR"
ayarla Label 2
ayarla UserUMask 0022
ayarla AnonUMask 0022

# cupsd: no systemd in containers, so start it directly (it goes to the background itself).
if ! lpstat -r 2>/dev/null | grep -q "is running"; then
    mkdir -p /run/cups
    cupsd
    for i in $(seq 1 50); do
        lpstat -r 2>/dev/null | grep -q "is running" && break
        sleep 0.2
    done
fi
lpstat -r | grep -q "is running" || { echo "cupsd did not start" >&2; exit 1; }

# Queue (lpadmin replaces an existing queue of the same name), enabled, accepting, default.
PPD=/usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
[ -f "$PPD" ] || PPD=/usr/share/ppd/cups-pdf/CUPS-PDF_noopt.ppd
# (lpadmin warns that PPD drivers are deprecated; its output is shown only when it fails.)
if ! cikti=$(lpadmin -p "$KUYRUK" -E -v cups-pdf:/ -P "$PPD" -D "BraleVio stand-in printer (PDF)" 2>&1); then
    echo "$cikti" >&2; exit 1
fi
lpadmin -d "$KUYRUK"
cupsenable "$KUYRUK"
cupsaccept "$KUYRUK"

echo "Queue $KUYRUK ready (default); PDFs go to $KLASOR"
