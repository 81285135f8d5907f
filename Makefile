OUT := src/bin/Debug/net48
TESTOUT := tests/bin/Debug/net48
PACKAGES = $(shell dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
RUNNER = $(PACKAGES)xunit.runner.console/2.9.3/tools/net48/xunit.console.exe

.PHONY: build test run

build:
	dotnet build tests

test: build
	xvfb-run -a mono $(RUNNER) $(TESTOUT)/MSR3100_Demo_CSharp.Tests.dll

run: build
	mono $(OUT)/MSR3100_Demo_CSharp.exe
