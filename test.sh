# Test: the right key passes, a wrong one fails.
python3 stubs/rublon_api.py TOKEN KEY 8181 &
trap "kill $!" EXIT
run() { dotnet run -- checkApplication -s TOKEN -k $1 -f bypass -a http://127.0.0.1:8181; }
passed=0
run KEY && passed=$((passed+1))
run WRONG 2>/dev/null || passed=$((passed+1))
echo "$passed passed, $((2-passed)) failed"
[ $passed = 2 ]
