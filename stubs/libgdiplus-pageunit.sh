#!/usr/bin/env bash
# Platform fix, not project code: Debian's libgdiplus 6.1 (Mono's System.Drawing) draws text at unconverted coordinates
# when Graphics.PageUnit is not Pixel, so every print layout (they draw in GraphicsUnit.Document) loses or misplaces its
# text, on the page and in the preview. This rebuilds Debian's own libgdiplus source with libgdiplus-pageunit.patch
# (text converts its layout rectangle to device units, as lines already do) and installs the library in its place.
set -e
here=$(cd "$(dirname "$0")" && pwd)
stamp=/usr/lib/libgdiplus.so.0.0.0.plantodo
[ -e "$stamp" ] && cmp -s "$stamp" "$here/libgdiplus-pageunit.patch" && exit 0
sed 's/^Types: deb$/Types: deb-src/' /etc/apt/sources.list.d/debian.sources > /etc/apt/sources.list.d/plantodo-src.sources
apt-get update
apt-get install -y dpkg-dev
apt-get build-dep -y libgdiplus
work=$(mktemp -d)
cd "$work"
apt-get source libgdiplus
cd libgdiplus-*/
patch -p1 < "$here/libgdiplus-pageunit.patch"
./configure --prefix=/usr > configure.log
make -j"$(nproc)" -C src > make.log
lib=$(readlink -f /usr/lib/libgdiplus.so.0)
cp src/.libs/libgdiplus.so.0.0.0 "$lib.new" && mv "$lib.new" "$lib"
cp "$here/libgdiplus-pageunit.patch" "$stamp"
cd / && rm -rf "$work"
