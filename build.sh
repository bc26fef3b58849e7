#!/usr/bin/env bash
# Installs the Debian packages GST2 needs under Mono, then builds the program, the stand-ins in
# stubs/ and the tests. Used by the README's test and start commands.
set -e
cd "$(dirname "$0")"
baliky="mono-devel mono-xbuild libmono-system-windows-forms4.0-cil xvfb socat gcc nunit-console libnunit-cil-dev cups printer-driver-cups-pdf locales"
chybi=""
for b in $baliky; do
    dpkg -s "$b" >/dev/null 2>&1 || chybi="$chybi $b"
done
if [ -n "$chybi" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $chybi >/dev/null
fi
# GST2 runs in the Czech locale (LANG=cs_CZ.UTF-8), which Debian has only once it is generated.
if ! locale -a | grep -qix 'cs_CZ\.utf-\?8'; then
    sed -i 's/^# *\(cs_CZ\.UTF-8 UTF-8\)/\1/' /etc/locale.gen
    grep -q '^cs_CZ\.UTF-8 UTF-8' /etc/locale.gen || echo 'cs_CZ.UTF-8 UTF-8' >> /etc/locale.gen
    locale-gen >/dev/null
fi
gcc -shared -fPIC -o stubs/ptyioctl.so stubs/ptyioctl.c -ldl
for p in src/GST2.csproj stubs/Jednotka/Jednotka.csproj tests/GST2.Tests.csproj; do
    # xbuild fails to read its own numbers in the Czech culture the program runs in.
    LC_ALL=C.UTF-8 xbuild /nologo /verbosity:quiet "$p"
done
# Mono prints only through a CUPS printer: the PDF printer becomes the default where none exists.
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 300); do lpstat -r >/dev/null 2>&1 && break; sleep 0.1; done
if ! lpstat -p 2>/dev/null | grep -q .; then
    lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
    lpadmin -d PDF
fi
