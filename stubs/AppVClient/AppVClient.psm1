# Stand-in for the App-V 5 client's AppVClient PowerShell module (the client is a Windows feature
# that cannot be had here). It keeps the client's packages and their state in a folder on this
# machine: $env:APPV_CLIENT_STATE, else AppVClient in the user's local application data folder.
# Each added package has a folder <PackageId>_<VersionId> there with package.json (its state) and,
# once mounted, Root/ (the files of the package's Root/ folder). A package is a zip (.appv) with an
# AppxManifest.xml whose Identity gives PackageId, VersionId and Name, and Properties DisplayName.

Add-Type -AssemblyName System.IO.Compression, System.IO.Compression.FileSystem

function Get-AppvStateFolder {
    $root = $env:APPV_CLIENT_STATE
    if (-not $root) { $root = Join-Path ([Environment]::GetFolderPath('LocalApplicationData')) 'AppVClient' }
    if (-not (Test-Path -LiteralPath $root)) { New-Item -ItemType Directory -Path $root -Force | Out-Null }
    $root
}

function Read-AppvRecords {
    foreach ($file in Get-ChildItem -Path (Get-AppvStateFolder) -Filter package.json -Recurse -Depth 1) {
        $rec = Get-Content -LiteralPath $file.FullName -Raw | ConvertFrom-Json
        $rec | Add-Member -NotePropertyName Folder -NotePropertyValue $file.DirectoryName
        # Processes that have ended no longer keep the package in use.
        $rec.ProcessIds = @($rec.ProcessIds | Where-Object { Get-Process -Id $_ -ErrorAction SilentlyContinue })
        $rec
    }
}

function Save-AppvRecord($rec) {
    $rec | Select-Object -Property * -ExcludeProperty Folder | ConvertTo-Json |
        Set-Content -LiteralPath (Join-Path $rec.Folder 'package.json')
}

function ConvertTo-AppvClientPackage($rec) {
    [pscustomobject]@{
        PSTypeName                  = 'AppvClientPackage'
        PackageId                   = $rec.PackageId
        VersionId                   = $rec.VersionId
        Name                        = $rec.Name
        Version                     = $rec.Version
        Path                        = $rec.Path
        IsPublishedGlobally         = $rec.IsPublishedGlobally
        IsPublishedToUser           = @($rec.PublishedToUsers) -contains [Environment]::UserName
        InUse                       = @($rec.ProcessIds).Count -gt 0
        PercentLoaded               = $rec.PercentLoaded
        DeploymentConfigurationPath = $rec.DeploymentConfigurationPath
        UserConfigurationPath       = $rec.UserConfigurationPath
    }
}

# The packages that a name (wildcards allowed) or a package object stands for, from all added ones.
function Resolve-AppvRecords($Package) {
    $all = @(Read-AppvRecords)
    if ($Package -is [string]) {
        $found = @($all | Where-Object { $_.Name -like $Package })
    } else {
        $found = @($all | Where-Object { $_.PackageId -eq $Package.PackageId -and $_.VersionId -eq $Package.VersionId })
    }
    if ($found.Count -eq 0) { Write-Error "No App-V package '$Package' has been added to this client." }
    $found
}

function Add-AppvClientPackage {
    [CmdletBinding()]
    param(
        [Parameter(Mandatory, Position = 0)] [string] $Path,
        [string] $DynamicDeploymentConfiguration
    )
    if (-not (Test-Path -LiteralPath $Path -PathType Leaf)) { Write-Error "The package file '$Path' was not found."; return }
    if ($DynamicDeploymentConfiguration -and -not (Test-Path -LiteralPath $DynamicDeploymentConfiguration -PathType Leaf)) {
        Write-Error "The deployment configuration file '$DynamicDeploymentConfiguration' was not found."; return
    }
    $full = (Resolve-Path -LiteralPath $Path).ProviderPath
    try {
        $zip = [System.IO.Compression.ZipFile]::OpenRead($full)
        try {
            $entry = $zip.GetEntry('AppxManifest.xml')
            if (-not $entry) { throw 'it has no AppxManifest.xml' }
            $reader = New-Object System.IO.StreamReader $entry.Open()
            try { [xml] $manifest = $reader.ReadToEnd() } finally { $reader.Dispose() }
        } finally { $zip.Dispose() }
    } catch {
        Write-Error "'$Path' is not a valid App-V package: $($_.Exception.Message)"; return
    }
    $identity = $manifest.SelectSingleNode("//*[local-name()='Identity']")
    $packageId = $identity.Attributes | Where-Object LocalName -eq 'PackageId' | ForEach-Object Value
    $versionId = $identity.Attributes | Where-Object LocalName -eq 'VersionId' | ForEach-Object Value
    if (-not ($packageId -as [guid]) -or -not ($versionId -as [guid])) {
        Write-Error "'$Path' is not a valid App-V package: its manifest has no PackageId and VersionId."; return
    }
    $name = $manifest.SelectSingleNode("//*[local-name()='Properties']/*[local-name()='DisplayName']").InnerText
    if (-not $name) { $name = $identity.GetAttribute('Name') }
    if (-not $name) { $name = [IO.Path]::GetFileNameWithoutExtension($full) }
    $version = $identity.GetAttribute('Version')
    if (-not $version) { $version = '0.0.0.1' }

    $rec = Read-AppvRecords | Where-Object { $_.PackageId -eq $packageId -and $_.VersionId -eq $versionId }
    if (-not $rec) {
        $folder = Join-Path (Get-AppvStateFolder) "$($packageId)_$($versionId)"
        New-Item -ItemType Directory -Path $folder -Force | Out-Null
        $rec = [pscustomobject]@{
            PackageId = ([guid]$packageId).ToString(); VersionId = ([guid]$versionId).ToString()
            Name = $name; Version = $version; Path = $full
            IsPublishedGlobally = $false; PublishedToUsers = @(); PercentLoaded = 0; ProcessIds = @()
            DeploymentConfigurationPath = $null; UserConfigurationPath = $null; Folder = $folder
        }
    }
    $rec.Path = $full
    if ($DynamicDeploymentConfiguration) { $rec.DeploymentConfigurationPath = (Resolve-Path -LiteralPath $DynamicDeploymentConfiguration).ProviderPath }
    Save-AppvRecord $rec
    ConvertTo-AppvClientPackage $rec
}

function Publish-AppvClientPackage {
    [CmdletBinding()]
    param(
        [Parameter(Mandatory, Position = 0, ValueFromPipeline)] [object] $Package,
        [switch] $Global,
        [string] $DynamicUserConfigurationPath
    )
    process {
        if ($DynamicUserConfigurationPath -and -not (Test-Path -LiteralPath $DynamicUserConfigurationPath -PathType Leaf)) {
            Write-Error "The user configuration file '$DynamicUserConfigurationPath' was not found."; return
        }
        foreach ($rec in Resolve-AppvRecords $Package) {
            if ($Global) { $rec.IsPublishedGlobally = $true }
            else { $rec.PublishedToUsers = @(@($rec.PublishedToUsers) + [Environment]::UserName | Select-Object -Unique) }
            if ($DynamicUserConfigurationPath) { $rec.UserConfigurationPath = (Resolve-Path -LiteralPath $DynamicUserConfigurationPath).ProviderPath }
            Save-AppvRecord $rec
            ConvertTo-AppvClientPackage $rec
        }
    }
}

function Get-AppvClientPackage {
    [CmdletBinding()]
    param(
        [Parameter(Position = 0)] [string] $Name = '*'
    )
    # Only the packages published to this user or globally are returned.
    foreach ($rec in Read-AppvRecords) {
        $package = ConvertTo-AppvClientPackage $rec
        if ($package.Name -notlike $Name) { continue }
        if (-not $package.IsPublishedGlobally -and -not $package.IsPublishedToUser) { continue }
        $package
    }
}

function Remove-AppvClientPackage {
    [CmdletBinding()]
    param([Parameter(Mandatory, Position = 0, ValueFromPipeline)] [object] $Package)
    process {
        foreach ($rec in Resolve-AppvRecords $Package) {
            if (@($rec.ProcessIds).Count -gt 0) { Write-Error "The package '$($rec.Name)' is in use; stop it first."; continue }
            Remove-Item -LiteralPath $rec.Folder -Recurse -Force
        }
    }
}

function Stop-AppvClientPackage {
    [CmdletBinding()]
    param([Parameter(Mandatory, Position = 0, ValueFromPipeline)] [object] $Package)
    process {
        foreach ($rec in Resolve-AppvRecords $Package) {
            foreach ($id in @($rec.ProcessIds)) { Stop-Process -Id $id -Force -ErrorAction SilentlyContinue }
            $rec.ProcessIds = @()
            Save-AppvRecord $rec
            ConvertTo-AppvClientPackage $rec
        }
    }
}

function Mount-AppvClientPackage {
    [CmdletBinding()]
    param([Parameter(Mandatory, Position = 0, ValueFromPipeline)] [object] $Package)
    process {
        foreach ($rec in Resolve-AppvRecords $Package) {
            # Loads the whole package: every file of its Root/ folder, from the file it was added from.
            $root = Join-Path $rec.Folder 'Root'
            try {
                $zip = [System.IO.Compression.ZipFile]::OpenRead($rec.Path)
                try {
                    foreach ($entry in $zip.Entries) {
                        if (-not $entry.FullName.StartsWith('Root/') -or $entry.FullName.EndsWith('/')) { continue }
                        $target = Join-Path $root $entry.FullName.Substring(5)
                        New-Item -ItemType Directory -Path (Split-Path $target) -Force | Out-Null
                        [System.IO.Compression.ZipFileExtensions]::ExtractToFile($entry, $target, $true)
                    }
                } finally { $zip.Dispose() }
            } catch {
                Write-Error "The package '$($rec.Name)' could not be loaded from '$($rec.Path)': $($_.Exception.Message)"; continue
            }
            $rec.PercentLoaded = 100
            Save-AppvRecord $rec
            ConvertTo-AppvClientPackage $rec
        }
    }
}

function Start-AppvVirtualProcess {
    [CmdletBinding()]
    param(
        [Parameter(Mandatory, Position = 0)] [string] $FilePath,
        [Parameter(Mandatory)] [object] $AppvClientObject
    )
    $rec = Resolve-AppvRecords $AppvClientObject | Select-Object -First 1
    if (-not $rec) { return }
    $package = ConvertTo-AppvClientPackage $rec
    if (-not $package.IsPublishedGlobally -and -not $package.IsPublishedToUser) { Write-Error "The package '$($rec.Name)' is not published."; return }

    # The package's own files come first, then the system's programs. Where Windows' command
    # interpreter is asked for and this system has none, its own shell stands in.
    $root = Join-Path $rec.Folder 'Root'
    $program = Join-Path $root $FilePath
    if (-not (Test-Path -LiteralPath $program -PathType Leaf)) {
        $program = Get-Command -Name $FilePath -CommandType Application -ErrorAction SilentlyContinue | Select-Object -First 1 -ExpandProperty Source
    }
    if (-not $program -and $FilePath -eq 'cmd.exe') { $program = if ($env:SHELL) { $env:SHELL } else { '/bin/sh' } }
    if (-not $program) { Write-Error "The program '$FilePath' was not found in the package '$($rec.Name)' nor on this system."; return }

    # The process gets no console: its input is empty and its output goes to files in the package's folder.
    $log = Join-Path $rec.Folder ('process-' + [DateTime]::Now.ToString('yyyyMMddHHmmssfff'))
    Set-Content -LiteralPath "$log.in" -Value $null
    $start = @{ FilePath = $program; PassThru = $true; WorkingDirectory = $(if (Test-Path $root) { $root } else { $rec.Folder })
                RedirectStandardInput = "$log.in"; RedirectStandardOutput = "$log.out"; RedirectStandardError = "$log.err" }
    $process = Start-Process @start
    $rec.ProcessIds = @(@($rec.ProcessIds) + $process.Id)
    Save-AppvRecord $rec
    $process
}
