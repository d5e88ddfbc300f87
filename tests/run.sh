#!/bin/bash
# Builds and starts the site, then checks the result page through HTTP as the gateway and the customer use it.
cd "$(dirname "$0")/.."
site=http://127.0.0.1:8080 log=src/App_Data/PG.log pass=0 fail=0
check() { if eval "$2"; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $1"; fi; }
post() { curl -s -e https://gateway.test/pay "$@" $site/ResultAtomDC.aspx; }
rm -f $log
./start.sh & start=$!
trap 'kill $start; wait' EXIT
for i in {1..120}; do curl -sf -o /dev/null $site/Error.aspx && break; sleep 1; done

ok=$(post -d 'mer_txn=T1%26A&mmp_txn=M9&bank_txn=B7&amt=150.00&f_code=Ok')
check "successful post shows its ids, & encoded" '[[ $ok == *"150.00 was successful"*"T1&amp;A"*M9*B7* ]]'
check "log holds the posted form and the referrer" 'grep -q "Page_Load | mer_txn=T1&A&mmp_txn=M9&bank_txn=B7&amt=150.00&f_code=Ok" $log && grep -q "Page_Load | https://gateway.test/pay" $log'
check "F post shows not successful" '[[ $(post -d "mer_txn=T2&amt=1&f_code=F") == *"not successful"* ]]'
check "post without mer_txn is logged and sent to Error.aspx" '[[ $(post -o /dev/null -w "%{redirect_url}" -d "f_code=Ok") == */Error.aspx ]] && grep -q ArgumentException $log'
check "Error.aspx opens" '[[ $(curl -s $site/Error.aspx) == *"could not be processed"* ]]'
field() { sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p" <<<"$ok"; }
lines=$(wc -l < $log)
again=$(post --data-urlencode "__VIEWSTATE=$(field __VIEWSTATE)" --data-urlencode "__EVENTVALIDATION=$(field __EVENTVALIDATION)")
check "repost of the page's form shows the same status, unlogged" '[[ $again == *"150.00 was successful"*"T1&amp;A"* && $(wc -l < $log) == $lines ]]'
echo "$pass passed, $fail failed"
[ $fail = 0 ]
