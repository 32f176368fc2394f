#!/bin/sh
# Stand-in for the product's installer, which is not present: it writes the values the programs read
# from HKEY_CURRENT_USER\Software\LabelStudioN (InstallPath ending in a separator, Ver) into Mono's
# registry store (~/.mono/registry). It never writes ProMode or IDPass (the Pro-mode check stays in force).
# Of the files read from the install path, none is needed here: StatusServer.exe is started only on
# Windows (clsTools.OSChk) and the help files are the maker's documents.
# Use: sh stubs/installer/install.sh [install folder] [version]
cd "$(dirname "$0")/../.." || exit 1
DIR=$(cd "${1:-NewStudio/bin/Debug}" && pwd) || exit 1
VER=${2:-1.0.0}
KEY="$HOME/.mono/registry/CurrentUser/software/labelstudion"
mkdir -p "$KEY" || exit 1
cat > "$KEY/values.xml" <<XML
<values>
<value name="InstallPath"
type="string">$DIR/</value>
<value name="Ver"
type="string">$VER</value>
</values>
XML
echo "HKCU\\Software\\LabelStudioN: InstallPath=$DIR/ Ver=$VER"
