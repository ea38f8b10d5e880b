#!/bin/bash
# GetAllUsers end to end, against the CoreWebAPI1 stand-in.
dotnet build -v q src && dotnet build -v q stubs/CoreWebAPI1 || exit 1
users=$(mktemp)
dotnet stubs/CoreWebAPI1/bin/Debug/net10.0/CoreWebAPI1.dll "$users" &>/dev/null &
trap "kill $!; rm -f $users" EXIT
for i in $(seq 60); do (echo >/dev/tcp/localhost/80) 2>/dev/null && break; sleep 0.5; done
pass=0 fail=0
# name, users file ('' removes it), output
check()
{
    [ -n "$2" ] && echo "$2" >"$users" || rm -f "$users"
    out=$(dotnet src/bin/Debug/net10.0/ConsoleApp1.dll </dev/null) && [ "$out" = "$3" ] &&
        ((++pass)) || { ((++fail)); echo "FAIL: $1"; }
}
check GetAllUsers '[{"LastName":"Hoxha"},{"LastName":"Krasniqi"}]' $'Hoxha\nKrasniqi'
check non-success '' ''
check 'null body' null ''
echo "$pass passed, $fail failed"
[ $fail = 0 ]
