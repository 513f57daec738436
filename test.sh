#!/usr/bin/env bash
# Starts the service as the README does, calls GetPersons as a SOAP client would and checks the answer.
cd "$(dirname "$0")"
setsid ./start.sh & pid=$!
trap 'kill -- -$pid' EXIT
for i in $(seq 120); do
  answer=$(curl -sf -H 'Content-Type: text/xml' -H 'SOAPAction: "urn:ReproService/GetPersons"' \
    -d '<s:Envelope xmlns:s="http://schemas.xmlsoap.org/soap/envelope/"><s:Body><GetPersons/></s:Body></s:Envelope>' \
    http://127.0.0.1:8080/ReproService.svc) && break
  sleep 1
done
people=$(grep -o '<[^/>]*\(Age\|Name\)>[^<]*' <<< "$answer" | sed 's/.*>//' | paste -sd' ')
if [[ $answer == *'<GetPersonsResponse>'* && $people == '44 Alex Sample 33 George McFly' ]]; then
  echo '1 passed, 0 failed'
else
  echo "GetPersons answered: $answer"; echo '0 passed, 1 failed'; exit 1
fi
