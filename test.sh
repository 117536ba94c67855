#!/usr/bin/env bash
# Builds Program, serves a copy of the site with the pages in tests/ added through ./start.sh,
# and checks through the host what Application_Error keeps in Session["_ErrValor"].
here=$(cd "$(dirname "$0")" && pwd)
dotnet build "$here/src/Program.csproj" -nologo -v q || exit 1
work=$(mktemp -d)
mkdir "$work/site"
cp -r "$here/src/PrecompiledApp.config" "$here/src/bin" "$here"/tests/* "$work/site/"
export PORT=$(python3 -c 'import socket; s=socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
"$here/start.sh" "$work/site" > "$work/start.log" 2>&1 &
server=$!
trap 'kill $server; wait $server; rm -rf "$work"' EXIT
url=http://127.0.0.1:$PORT
for _ in $(seq 120); do curl -s -o /dev/null "$url/show.aspx" && break; sleep 1; done

pass=0 fail=0
check() { # name, then a command that must succeed
    if "${@:2}"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAILED: $1"; fi
}
get() { # path, file: the response's status goes to stdout, its body into the file
    curl -s -b "$work/cookies" -c "$work/cookies" -o "$work/$2" -w '%{http_code}' "$url/$1"
}
has() { grep -qF -- "$2" "$work/$1"; }
error_page() { [ "$(get "$1" "$2")" = 500 ] && has "$2" 'class="exceptionMessage"'; }

check "a failing page gets the host's error page" error_page 'throw.aspx?m=first+fault' page
get show.aspx stored > /dev/null
check "the header holds the top-level message" has stored 'Error Encabezado: Exception of type &#39;System.Web.HttpUnhandledException&#39;'
check "the detail is the page's own error" has stored 'Error: first fault<br/><br/>Metodo: PageFails<br/><br/>Stack: '

get 'throw.aspx?m=second+fault' page > /dev/null
get show.aspx stored > /dev/null
check "a new error replaces the description" has stored 'Error: second fault'
check "the old description is gone" [ "$(grep -o 'Error Encabezado' "$work/stored" | wc -l)" = 1 ]

get 'throw.aspx?m=%3Ci%3Etoday%3C/i%3E' page > /dev/null
get show.aspx stored > /dev/null
check "markup from the client is stored as text" has stored '(m=&quot;&lt;i&gt;today&lt;/i&gt;&quot;)'

get throw.ashx page > /dev/null
get show.aspx stored > /dev/null
check "an error with nothing wrapped repeats the top-level message" \
    has stored 'Error Encabezado: handler fails<br/><b style="color:Red"><br/>Error: handler fails'

check "an error without a session gets the host's error page" error_page nosession.ashx page
get show.aspx after > /dev/null
check "an error without a session stores nothing" cmp -s "$work/stored" "$work/after"

echo "$pass passed, $fail failed"
[ "$fail" = 0 ]
