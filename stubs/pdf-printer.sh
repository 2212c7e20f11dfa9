#!/usr/bin/env bash
# Printer stand-in: there is no printer device here. This sets up CUPS with the cups-pdf virtual printer "PDF"
# (the default printer; each job becomes a PDF in ~/PDF of the user who printed) and adds the custom paper sizes
# that the print window looks for: Bible 95x170 / 95x171 mm and Mini6 80x126 / 80x127 mm.
set -e
if ! command -v cupsd >/dev/null || [ ! -e /usr/lib/cups/backend/cups-pdf ]; then
  apt-get update && apt-get install -y cups printer-driver-cups-pdf
fi
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 50); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.2; done

# Sizes in points (1/72 in). Mono turns them into hundredths of an inch by cutting off the fraction, and the print
# window compares them with round(mm / 25.4 * 100): each value is chosen to land on that number (374 x 669, ...).
# A4 is found by PaperKind.A4, which Mono gives only to 827 x 1169: the PPD's 595 x 842 pt gives 826, so A4 gets 595.5 pt.
ppd=$(mktemp --suffix=.ppd)
awk '
  function sizes(kind,   n, i, v) {
    n = split("Bible170 Bible 95 x 170 mm|269.42 481.82;Bible171 Bible 95 x 171 mm|269.42 484.70;Mini126 Mini6 80 x 126 mm|226.94 357.26;Mini127 Mini6 80 x 127 mm|226.94 360.14", s, ";")
    for (i = 1; i <= n; i++) {
      split(s[i], v, "|"); key = substr(v[1], 1, index(v[1], " ") - 1); name = substr(v[1], index(v[1], " ") + 1)
      if (kind == "PageSize" || kind == "PageRegion") print "*" kind " " key "/" name ": \"<</PageSize[" v[2] "]/ImagingBBox null>>setpagedevice\""
      if (kind == "ImageableArea") print "*ImageableArea " key "/" name ": \"0 0 " v[2] "\""
      if (kind == "PaperDimension") print "*PaperDimension " key "/" name ": \"" v[2] "\""
    }
  }
  /^\*(PageSize|PageRegion|ImageableArea|PaperDimension) A4\// { sub(/595 842/, "595.5 842") }
  { print }
  /^\*Default(PageSize|PageRegion|ImageableArea|PaperDimension):/ { k = $1; sub(/^\*Default/, "", k); sub(/:$/, "", k); sizes(k) }
' /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd > "$ppd"
lpadmin -p PDF -v cups-pdf:/ -E -P "$ppd"
lpadmin -d PDF
rm -f "$ppd"
lpstat -p PDF -d
