/* Stand-in for PurifyPlus's QProfNet.dll. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static int recording = 1, disabled, phase, length;
static char *notes;

int IsRunning() { return 1; }
int StartRecordingData() { return recording = !disabled; }
int StopRecordingData() { recording = 0; return 1; }
int DisableRecordingData() { disabled = 1; return StopRecordingData(); }
int IsRecordingData() { return recording; }
int ClearData() { length = 0; return 1; }
int NewPhase() { phase++; return 1; }

int AddAnnotation(const char *s)
{
	notes = realloc(notes, length + strlen(s) + 2);
	length += sprintf(notes + length, "%s\n", s);
	return 1;
}

int SaveData()
{
	FILE *f = fopen("QProfNet.txt", "a");
	if (!f)
		return 0;
	fprintf(f, "phase %d\n", phase);
	fwrite(notes, 1, length, f);
	return !fclose(f);
}
