#!/usr/bin/env bash
# The broker: Debian's rabbitmq-server on this machine (localhost:5672, guest/guest).
# Installs it when missing, starts it when nothing listens on 5672, waits until it is up.
set -u

listening() {
  (exec 3<>/dev/tcp/127.0.0.1/5672) 2>/dev/null
}

if ! command -v rabbitmq-server >/dev/null 2>&1 && [ ! -x /usr/sbin/rabbitmq-server ]; then
  export DEBIAN_FRONTEND=noninteractive
  apt-get update || { echo "broker.sh: apt-get update failed" >&2; exit 1; }
  apt-get install -y rabbitmq-server || { echo "broker.sh: apt-get install rabbitmq-server failed" >&2; exit 1; }
fi
export PATH="$PATH:/usr/sbin:/usr/lib/rabbitmq/bin"

if ! listening; then
  rabbitmq-server -detached || { echo "broker.sh: rabbitmq-server -detached failed" >&2; exit 1; }
fi

# Right after -detached the node may not be registered yet, and await_startup then fails at
# once: ask again until it answers or two minutes have passed.
deadline=$((SECONDS + 120))
until timeout 60 rabbitmqctl await_startup --timeout 50 >/dev/null 2>&1; do
  if [ "$SECONDS" -ge "$deadline" ]; then
    echo "broker.sh: the broker did not start (see /var/log/rabbitmq/)" >&2
    exit 1
  fi
  sleep 2
done

for _ in $(seq 1 30); do
  listening && { echo "broker.sh: rabbitmq-server is up on localhost:5672"; exit 0; }
  sleep 1
done
echo "broker.sh: nothing listens on 5672" >&2
exit 1
