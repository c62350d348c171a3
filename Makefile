# Builds the organizer and its tests, runs the tests, and starts the program with the stand-ins in stubs/.
export MONO_IOMAP = all
export PATH := $(CURDIR)/stubs:$(PATH)

build:
	xbuild /nologo /verbosity:quiet tests/ArmA2ProjectOrganizer.Tests.csproj

# The tests get a home folder of their own, so that they neither read nor change the user's registry.
test: build
	export HOME=$$(mktemp -d) && stubs/terrain-tools && \
	xvfb-run -a nunit-console -nologo tests/bin/Debug/ArmA2ProjectOrganizer.Tests.dll

run: build
	stubs/terrain-tools
	$(if $(DISPLAY),,xvfb-run -a) mono src/bin/Debug/ArmA2ProjectOrganizer.exe

.PHONY: build test run
