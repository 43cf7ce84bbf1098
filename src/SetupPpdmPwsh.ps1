# Sets PpdmPwsh up for the current user: its folder in the user's module path.
$modules = ($env:PSModulePath -split [IO.Path]::PathSeparator)[0]
$folder = Join-Path $modules 'PpdmPwsh'
New-Item -ItemType Directory -Force -Path $folder | Out-Null
Write-Output $folder
