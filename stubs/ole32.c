/* Stand-in for the smart-card reader's ActiveX control, not the control itself. Built as
   libole32.so, it is the "ole32.dll" whose CoCreateInstance Mono calls for new BrasaTo().
   The reader is the folder that BRASATO_READER names; its files card and samid hold the
   card's and the SAM's text in UTF-8. */
#include <iconv.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

typedef struct { uint32_t a; uint16_t b, c; uint8_t d[8]; } GUID;
static const GUID CLSID_BrasaTo = {0xE6E0A751, 0x541A, 0x4855, {0x9A, 0x8D, 0x35, 0xEB, 0x71, 0x22, 0xC9, 0x50}};
static const GUID IID_IUnknown = {0, 0, 0, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
static const GUID IID_DBrasaTo = {0x1A56E88C, 0xE7A4, 0x4BD5, {0xBA, 0xF9, 0x9E, 0x7D, 0x1A, 0xC3, 0x1C, 0x85}};
typedef struct { void *const *vtbl; uint32_t refs; } Control;

static int32_t QueryInterface(Control *c, const GUID *iid, void **out)
{
	*out = NULL;
	if (memcmp(iid, &IID_IUnknown, sizeof *iid) && memcmp(iid, &IID_DBrasaTo, sizeof *iid))
		return (int32_t)0x80004002;
	*out = c;
	c->refs++;
	return 0;
}
static uint32_t AddRef(Control *c) { return ++c->refs; }
static uint32_t Release(Control *c)
{
	uint32_t refs = --c->refs;
	if (!refs)
		free(c);
	return refs;
}
static int32_t NotImplemented(void) { return (int32_t)0x80004001; }

static int32_t Init(Control *c)
{
	const char *dir = getenv("BRASATO_READER");
	struct stat st;
	return dir && !stat(dir, &st) && S_ISDIR(st.st_mode) ? 0 : -1;
}
/* The reader's file as a BSTR: a 4-byte length in bytes, the UTF-16 text, a 0 character. */
static uint16_t *ReadFile(const char *name)
{
	const char *dir = getenv("BRASATO_READER");
	char path[4096];
	FILE *f;
	if (!dir || snprintf(path, sizeof path, "%s/%s", dir, name) >= (int)sizeof path || !(f = fopen(path, "rb")))
		return NULL;
	fseek(f, 0, SEEK_END);
	long size = ftell(f);
	rewind(f);
	char *text = malloc(size + 1), *in = text;
	size_t left = fread(text, 1, size, f), room = 2 * left;
	fclose(f);
	char *block = malloc(4 + room + 2), *out = block + 4;
	iconv_t utf16 = iconv_open("UTF-16LE", "UTF-8");
	iconv(utf16, &in, &left, &out, &room);
	iconv_close(utf16);
	free(text);
	*(uint32_t *)block = out - block - 4;
	out[0] = out[1] = 0;
	return (uint16_t *)(block + 4);
}
static uint16_t *ReadCard(Control *c) { return ReadFile("card"); }
static uint16_t *ReadSAMID(Control *c) { return ReadFile("samid"); }
static void AboutBox(Control *c)
{
	puts("BrasaTo stand-in (stubs/ole32.c), no real card reader");
	fflush(stdout);
}

static void *const Vtbl[] = {
	QueryInterface, AddRef, Release,
	NotImplemented, NotImplemented, NotImplemented, NotImplemented,
	Init, ReadCard, ReadSAMID, AboutBox,
};

int32_t CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **out)
{
	*out = NULL;
	if (memcmp(clsid, &CLSID_BrasaTo, sizeof *clsid))
		return (int32_t)0x80040154;
	Control *c = malloc(sizeof *c);
	c->vtbl = Vtbl;
	c->refs = 1;
	int32_t result = QueryInterface(c, iid, out);
	Release(c);
	return result;
}
