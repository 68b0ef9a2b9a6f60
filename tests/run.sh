#!/bin/bash
# Builds, then runs the scene on typed lines in a fresh temporary folder.
cd "$(dirname "$0")/.." && dotnet build -nologo -v q || exit 1
program=$PWD/bin/Debug/net10.0/Program
cd "$(mktemp -d)" && mkdir docs || exit 1
passed=0 failed=0

expect()  # name, typed lines, the whole output if given, a test of the files made
{
    if out=$(printf "$2" | "$program") && [ -z "$3" -o "$out" = "$(printf "$3")" ] && eval "${4:-true}"; then
        passed=$((passed + 1))
    else
        failed=$((failed + 1))
        printf 'FAIL: %s\n%s\n' "$1" "$out"
    fi
}

s='Screen: 1920x1080 fullscreen\n'
expect CreateFolder 'Create\nCreate\n' "${s}Folder created: NewFolder\nWarning: Folder already exists: NewFolder" '[ -d Assets/ResPapki/NewFolder ]'
expect FileBrowser 'Open\ndocs\nSave\na.docx\nNewFolder\nnew\n' '' '[ "$(cat docs/a.docx)" = "Hello, World!" ] && [ -d docs/new ]'
expect Canceled 'Open\n\nSave\n\n' "${s}Select Folder:\nFolder selection canceled.\nSave Document:\nSave document canceled."
expect FullscreenToggle 'Fullscreen\nFullscreen\n' "${s}Screen: 800x600 windowed\n$s"
expect ToggleActive 'Toggle\nToggle\n' "${s}Panel active: False\nPanel active: True"
expect ExitButton 'Exit\nToggle\n' "$s"
expect EscapeKey 'Escape\nToggle\n' "$s"

echo "$passed passed, $failed failed"
[ $failed = 0 ]
