#!/bin/sh
# Stand-in for the Windows HTML-to-PDF program that DigitalMailInvoker runs as
# Program "<tmp>\id.html" "<tmp>\id.pdf": Debian's wkhtmltopdf, with the `\` in both paths turned into `/`.
exec wkhtmltopdf -q "$(printf '%s' "$1" | tr '\\' /)" "$(printf '%s' "$2" | tr '\\' /)"
