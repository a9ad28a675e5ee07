# Builds, then counts the WAV bytes the program writes, one check a job.
dotnet build -nologo -v q || exit 1
p=0 f=0
say() { bin/Debug/net10.0/Program "$1" | wc -c; }
check() { if (($1)); then ((p++)); else echo "FAILED: $2"; ((f++)); fi; }
check "$(say Hello) > 10000" "a text gives speech"
check "$(say 'Hello|10') < $(say 'Hello|-10')" "rate 10 speaks faster than -10"
check "$(say 'Hello|fast') == 0" "a rate that is not a number speaks nothing"
echo "$p passed, $f failed"
((f == 0))
