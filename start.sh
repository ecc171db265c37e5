#!/usr/bin/env bash
# The start: builds, starts the game server stand-in on 127.0.0.1:8080 (where the game points in the
# editor), runs the game's start in host/ and stops the server. The server keeps its players next to
# the game's PlayerPrefs, so a second start logs the stored player in.
#   bash start.sh [MobileInitScript|FlashInitScript|SplashScreen|MinigameTestInit] [--seconds N]
set -euo pipefail
cd "$(dirname "$0")"
dotnet build host/Host.csproj -v q --nologo
dotnet build stubs/GameServer/GameServer.csproj -v q --nologo
if (echo > /dev/tcp/127.0.0.1/8080) 2>/dev/null; then echo "port 8080 is taken by another server" >&2; exit 1; fi
data="${GAME_PERSISTENT_DATA_PATH:-${XDG_DATA_HOME:-$HOME/.local/share}/dinogame}"
dotnet stubs/GameServer/bin/Debug/net10.0/GameServer.dll 8080 "$data" &
server=$!
trap 'kill $server 2>/dev/null || true' EXIT
for i in $(seq 1 100); do
	if (echo > /dev/tcp/127.0.0.1/8080) 2>/dev/null; then break; fi
	sleep 0.1
done
dotnet host/bin/Debug/net10.0/Host.dll "$@"
