/* Stand-in for the unit's coredll.dll (a device): prints the reset request. */
#include <stdio.h>

int SetSystemPowerState(const char *psState, int StateFlags, int options)
{
	printf("SetSystemPowerState(%s, 0x%08X, %d)\n", psState ? psState : "NULL", StateFlags, options);
	fflush(stdout);
	return 0;
}
