/*
 * Stand-in for Windows' user32.dll (DestroyIcon): an icon handle from the Shell32 stand-in is a
 * libgdiplus image, which this frees.
 */
extern int GdipDisposeImage(void *image);

int DestroyIcon(void *icon)
{
	return GdipDisposeImage(icon) == 0;
}
