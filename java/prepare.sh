#!/bin/bash
# Run by Maven before it compiles: builds the C# assemblies (xbuild) and the host library (gcc) into
# target/dotnet, puts the classes of the AndroidX libraries (AARs, which Maven leaves off the class path)
# into target/classes, and links all resources with aapt2 into target/resources.ap_ with their R classes,
# naming that apk for Robolectric in com/android/tools/test_config.properties.
set -euo pipefail
java=$(cd "$(dirname "$0")" && pwd)
root=$(dirname "$java")
target=$java/target
dotnet=$target/dotnet
mkdir -p "$dotnet" "$target/classes" "$target/test-classes/com/android/tools" "$target/generated-sources/r"

xbuild /nologo /verbosity:quiet /p:OutputPath="$dotnet/" "$root/example/Example.csproj"
jdk=$(dirname "$(dirname "$(readlink -f "$(command -v javac)")")")
gcc -shared -fPIC -Wall -o "$dotnet/libgarlatixhost.so" "$root/stubs/host/host.c" \
	-I"$jdk/include" -I"$jdk/include/linux" $(pkg-config --cflags --libs mono-2)

aar=$target/aar
flats=()
packages=()
for f in "$aar"/*.aar; do
	d=${f%.aar}
	rm -rf "$d" && mkdir -p "$d" && unzip -q -o "$f" -d "$d"
	[ -f "$d/classes.jar" ] && unzip -q -o "$d/classes.jar" -d "$target/classes"
	if [ -d "$d/res" ]; then
		aapt2 compile --dir "$d/res" -o "$d.flat.zip"
		flats+=(-R "$d.flat.zip")
	fi
	packages+=("$(sed -n 's/.*package="\([^"]*\)".*/\1/p' "$d/AndroidManifest.xml" | head -1)")
done
aapt2 compile --dir "$java/src/main/res" -o "$target/res.flat.zip"
extra=$(IFS=:; echo "${packages[*]}")
aapt2 link -I "$aar"/android-all-*.jar --manifest "$java/src/main/AndroidManifest.xml" --auto-add-overlay \
	"${flats[@]}" -R "$target/res.flat.zip" --java "$target/generated-sources/r" --extra-packages "$extra" \
	-o "$target/resources.ap_"
cat > "$target/test-classes/com/android/tools/test_config.properties" <<P
android_merged_manifest=$java/src/main/AndroidManifest.xml
android_resource_apk=$target/resources.ap_
android_custom_package=com.garlatix.materialdialogs
P
