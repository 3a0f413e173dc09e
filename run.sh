# Starts 蓝牛宾馆管理系统 under Mono, with MariaDB and its database hotel (made from src/schema.sql
# when missing, never wiped).
set -e
cd "$(dirname "$0")"
bash setup.sh hotel
dotnet build src -c Release
cd src/bin/Release/net48
exec mono 蓝牛宾馆管理系统.exe
