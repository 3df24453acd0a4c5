#!/bin/sh
# Stand-in for the six programs that the Control Panel starts (Steam, Chrome, Overwatch, Paint.Net,
# Notepad++, Spotify), which these machines lack. Run it in the folder that the Control Panel is
# started from. For each button it lays out the install folder under the Windows name that Mono
# checks (one entry named with backslashes) and as the nested folders that Mono starts from, with
# a stand-in executable that appends its own name to started.txt in the folder it runs in.
# Spotify's goes into ~/.config/Spotify, the ApplicationData folder under Mono.
set -e
program() { # $1 the Windows install folder, $2 the executable in it
    dir=$(printf '%s' "$1" | tr '\\' /)
    mkdir -p "$1" "$dir"
    printf '#!/bin/sh\necho %s >> started.txt\n' "$2" > "$dir/$2"
    chmod +x "$dir/$2"
    ln -sf "$PWD/$dir/$2" "$1\\$2"
}
program 'C:\Program Files (x86)\Steam' Steam.exe
program 'C:\Program Files (x86)\Google\Chrome\Application' chrome.exe
program 'C:\Program Files (x86)\Overwatch' Overwatch.exe
program 'C:\Program Files\paint.net' PaintDotNet.exe
program 'C:\Program Files (x86)\Notepad++' notepad++.exe
mkdir -p "$HOME/.config/Spotify"
printf '#!/bin/sh\necho Spotify.exe >> started.txt\n' > "$HOME/.config/Spotify/Spotify.exe"
chmod +x "$HOME/.config/Spotify/Spotify.exe"
