# Stand-in for the manifest of the App-V 5 client's AppVClient PowerShell module (the client is a
# Windows feature that cannot be had here). The cmdlets are in AppVClient.psm1.
@{
    RootModule        = 'AppVClient.psm1'
    ModuleVersion     = '5.0.0.0'
    GUID              = '6c1d4a56-2f0b-4a39-9c37-4e0c5a0b9d1e'
    Description       = 'Stand-in App-V client: keeps added and published packages in a folder on this machine.'
    FunctionsToExport = @('Add-AppvClientPackage', 'Publish-AppvClientPackage', 'Get-AppvClientPackage',
                          'Remove-AppvClientPackage', 'Stop-AppvClientPackage', 'Mount-AppvClientPackage',
                          'Start-AppvVirtualProcess')
    CmdletsToExport   = @()
    AliasesToExport   = @()
}
