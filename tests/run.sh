#!/usr/bin/env bash
# Tests: builds CIExercise, then runs it in a fresh folder with and without data.txt.
t=$(mktemp -d) pass=0 fail=0
trap 'rm -rf "$t"' EXIT
dotnet build src -o "$t/bin" || exit 1
export LC_ALL=C
check() {
    if [ "$2" = "$3" ]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL $1: got [$2], wanted [$3]"; fi
}
cd "$t"
printf '2\n\nx\n-1\n' > data.txt
out=$(dotnet bin/CIExercise.dll); check "exit code" $? 0
check "output" "$out" "Reading Input File...
...File Read Complete.
Processing Values...
Value 1: 6.28318
Value 2 skipped, not a valid number: 
Value 3 skipped, not a valid number: x
Value 4: -3.14159
Processing Complete
Batch Job Complete!"
rm data.txt
out=$(dotnet bin/CIExercise.dll); check "missing file exit code" $? 255
case "$out" in
    *"An error occurred reading the input file: "*"Batch Job Failed.") check "missing file output" ok ok ;;
    *) check "missing file output" "$out" "error line, then Batch Job Failed." ;;
esac
echo "$pass passed, $fail failed"
[ "$fail" = 0 ]
