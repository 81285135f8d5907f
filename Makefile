OUT := src/bin/Debug/net48
TESTOUT := tests/bin/Debug/net48
PACKAGES = $(shell dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
RUNNER = $(PACKAGES)xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
# The stand-ins for the reader's libraries and for kernel32 (stubs/), beside the program.
STUBS := $(OUT)/libPrjDll693.so $(OUT)/libkernel32.so
KERNEL32 := LD_PRELOAD=$(abspath $(OUT))/libkernel32.so
READER_FIELD ?= $(abspath $(OUT))/field.txt
export READER_FIELD

.PHONY: build test run

build: $(STUBS)
	dotnet build tests

$(OUT)/libPrjDll693.so: stubs/reader.c
	mkdir -p $(OUT)
	gcc -shared -fPIC -o $@ $<
	ln -sf libPrjDll693.so $(OUT)/libS443Protocol.so
	ln -sf libPrjDll693.so $(OUT)/libm3x.so

$(OUT)/libkernel32.so: stubs/kernel32.c
	mkdir -p $(OUT)
	gcc -shared -fPIC -o $@ $<

# A copy of the sample field, so that a run writes no tracked file; the copy's writes stay.
$(OUT)/field.txt: stubs/field.txt
	cp $< $@
	mkdir -p $(OUT)/store

test: build
	LD_LIBRARY_PATH=$(abspath $(OUT)) xvfb-run -a env $(KERNEL32) mono $(RUNNER) $(TESTOUT)/MSR3100_Demo_CSharp.Tests.dll

run: build $(OUT)/field.txt
	$(KERNEL32) mono $(OUT)/MSR3100_Demo_CSharp.exe
