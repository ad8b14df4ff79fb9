#!/usr/bin/env bash
# Test IMAP server (dovecot, private config) on 127.0.0.1:1143, no SSL, one mailbox
# "odczyty@mailbox.example" / "haslo" (maildir under /tmp/imap-test). Idempotent.
set -euo pipefail
if ! dpkg -s dovecot-imapd >/dev/null 2>&1; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq dovecot-imapd >/dev/null
fi
dir=/tmp/imap-test
mkdir -p "$dir/run" "$dir/mail"
chown -R nobody:nogroup "$dir/mail"
echo "odczyty@mailbox.example:{PLAIN}haslo:65534:65534::$dir/mail/odczyty" > "$dir/passwd"
cat > "$dir/dovecot.conf" <<CONF
protocols = imap
listen = 127.0.0.1
base_dir = $dir/run
ssl = no
disable_plaintext_auth = no
auth_mechanisms = plain login
mail_location = maildir:~/Maildir
first_valid_uid = 1
log_path = $dir/dovecot.log
default_internal_user = nobody
default_internal_group = nogroup
default_login_user = nobody
service imap-login {
  inet_listener imap {
    address = 127.0.0.1
    port = 1143
  }
  inet_listener imaps {
    port = 0
  }
}
passdb {
  driver = passwd-file
  args = scheme=PLAIN username_format=%u $dir/passwd
}
userdb {
  driver = passwd-file
  args = username_format=%u $dir/passwd
}
CONF
if ! doveadm -c "$dir/dovecot.conf" who >/dev/null 2>&1; then
  dovecot -c "$dir/dovecot.conf"
fi
