#!/bin/bash
# Starts a fresh private slapd for the tests of 001 and 007 on ldap://127.0.0.1:3890 (config and
# mdb database under /tmp/veldalin-slapd) and loads veldalin-test.ldif. Stops an instance it
# started before (by its pid file). Needs Debian's slapd and ldap-utils.
set -e
here="$(cd "$(dirname "$0")" && pwd)"
run=/tmp/veldalin-slapd
pid="$(cat "$run/slapd.pid" 2>/dev/null || true)"
if [ -n "$pid" ] && [ "$(cat "/proc/$pid/comm" 2>/dev/null)" = slapd ]; then
  kill "$pid"
  for i in $(seq 1 20); do [ -f "$run/slapd.pid" ] || break; sleep 0.5; done
fi
rm -rf "$run"
mkdir -p "$run/db"
sed "s#SCHEMA_DIR#$here#" "$here/slapd.conf" > "$run/slapd.conf"
# 001 and 007 read the street as Active Directory's streetAddress; OpenLDAP's core schema has that
# as the second name of 'street' and answers under the first, so the copy names it first.
sed "s/NAME ( 'street' 'streetAddress' )/NAME ( 'streetAddress' 'street' )/" /etc/ldap/schema/core.schema > "$run/core.schema"
/usr/sbin/slapd -f "$run/slapd.conf" -h ldap://127.0.0.1:3890/
for i in $(seq 1 30); do
  ldapsearch -x -H ldap://127.0.0.1:3890/ -b "" -s base >/dev/null 2>&1 && break
  sleep 0.5
done
ldapadd -x -H ldap://127.0.0.1:3890/ -D "cn=admin,dc=veldalin,dc=test" -w admin -f "$here/veldalin-test.ldif" >/dev/null
