#!/bin/sh
# Frames: Fire1, 19 empty, Fire1, 129 empty.
dotnet build >/dev/null || exit 1
out=$(printf 'Fire1%20sFire1%130s' | tr ' ' '\n' | dotnet run --no-build)
pass=0 fail=0
check () { if eval "$1"; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $1"; fi; }
check 'echo "$out" | sed -n 21p | grep -q "y = 0, z = 0.06 }"'
check '[ $(echo "$out" | grep -c ^sound) = 2 ]'
check 'echo "$out" | tail -2 | awk "{ l = r; r = \$NF } END { exit !(r > 0 && r < l && \$(NF-1) == -r) }"'
echo "$pass passed, $fail failed"
[ $fail = 0 ]
