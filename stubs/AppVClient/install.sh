#!/bin/sh
# Installs the stand-in App-V client (it stands in for the App-V 5 client, a Windows feature):
# copies its AppVClient module where every user's PowerShell finds it, and writes the value by
# which programs see that the client is installed, HKLM\SOFTWARE\Microsoft\AppV\Client InstallPath,
# into Mono's registry. Usage: sh stubs/AppVClient/install.sh  (as root; APPV_CLIENT_DIR may name
# another module folder)
set -e
here=$(cd "$(dirname "$0")" && pwd)
dest=${APPV_CLIENT_DIR:-/usr/local/share/powershell/Modules/AppVClient}
mkdir -p "$dest"
cp "$here/AppVClient.psd1" "$here/AppVClient.psm1" "$dest/"
csharp -e "Microsoft.Win32.Registry.SetValue(@\"HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\AppV\\Client\", \"InstallPath\", @\"$dest\");"
echo "App-V client stand-in installed in $dest"
