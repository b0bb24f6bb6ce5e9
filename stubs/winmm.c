/*
 * Stand-in for Windows' winmm.dll (mciSendString): this machine has no CD drive. It takes the
 * commands CdromDevice sends, keeps the door's state, says it on standard error and answers 0.
 */
#include <stdio.h>
#include <string.h>

static int door_open = 0;

int mciSendString(const char *command, char *returnString, int returnLength, int callback)
{
	if (strcmp(command, "set cd door open") == 0)
		door_open = 1;
	else if (strcmp(command, "set cd door closed") == 0)
		door_open = 0;
	else
		return 0;
	fprintf(stderr, "cd door %s\n", door_open ? "open" : "closed");
	return 0;
}
