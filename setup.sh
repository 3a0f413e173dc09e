# Installs what the program needs where it is missing, starts MariaDB and makes database $1 for the
# program's user (as dat.ini names it) from src/schema.sql. The schema only creates what is missing,
# so an existing database keeps its rows.
set -e
if ! command -v mono >/dev/null || ! command -v mysql >/dev/null || ! command -v Xvfb >/dev/null; then
    apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y mono-devel mariadb-server xvfb
fi
service mariadb status >/dev/null 2>&1 || service mariadb start >/dev/null
mysql -uroot -e "CREATE DATABASE IF NOT EXISTS $1 DEFAULT CHARSET utf8mb4;
CREATE USER IF NOT EXISTS 'hotel'@'localhost' IDENTIFIED BY 'hotel_pwd';
GRANT ALL ON $1.* TO 'hotel'@'localhost';"
mysql -uroot "$1" < "$(dirname "${BASH_SOURCE[0]}")/src/schema.sql"
