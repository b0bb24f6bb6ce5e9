/*
 * Stand-in for Windows' Shell32.dll (ExtractIconEx): loads the named icon file with libgdiplus
 * and hands back the image, which Mono's Icon.FromHandle takes as an icon handle. Icons inside
 * programs and libraries are not read: those files give no icon.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

extern int GdipLoadImageFromFile(const uint16_t *filename, void **image);

/* UTF-8, as Mono hands the file name over, to the UTF-16 that GDI+ takes */
static uint16_t *to_utf16(const char *s)
{
	const unsigned char *p = (const unsigned char *)s;
	uint16_t *w = calloc(2 * (size_t)strlen(s) + 1, sizeof(uint16_t)), *q = w;
	while (*p) {
		uint32_t c = *p++;
		if (c >= 0xf0) { c = (c & 0x07) << 18; c |= (*p++ & 0x3f) << 12; c |= (*p++ & 0x3f) << 6; c |= *p++ & 0x3f; }
		else if (c >= 0xe0) { c = (c & 0x0f) << 12; c |= (*p++ & 0x3f) << 6; c |= *p++ & 0x3f; }
		else if (c >= 0xc0) { c = (c & 0x1f) << 6; c |= *p++ & 0x3f; }
		if (c >= 0x10000) { c -= 0x10000; *q++ = 0xd800 | (c >> 10); c = 0xdc00 | (c & 0x3ff); }
		*q++ = (uint16_t)c;
	}
	return w;
}

/* An .ico file holds one icon, at index 0; large and small are each an image of it */
intptr_t ExtractIconEx(const char *file, int index, void **large, void **small, unsigned int count)
{
	uint16_t *name = to_utf16(file);
	int ok;
	*large = *small = NULL;
	ok = index == 0 && count > 0
		&& GdipLoadImageFromFile(name, large) == 0
		&& GdipLoadImageFromFile(name, small) == 0;
	free(name);
	return ok ? 1 : 0;
}
