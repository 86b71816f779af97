/* Stand-in for Gdi32.dll: CreateRoundRectRgn, returning a libgdiplus region, which is what
   Mono's Region.FromHrgn takes (and copies), and DeleteObject, which frees such a region. */
#include <stdint.h>

typedef void GpPath;
typedef void GpRegion;

extern int GdipCreatePath(int fillMode, GpPath **path);
extern int GdipAddPathArcI(GpPath *path, int x, int y, int width, int height, float startAngle, float sweepAngle);
extern int GdipClosePathFigure(GpPath *path);
extern int GdipCreateRegionPath(GpPath *path, GpRegion **region);
extern int GdipDeletePath(GpPath *path);
extern int GdipDeleteRegion(GpRegion *region);

/* The rectangle runs from (left, top) to (right, bottom), its corners rounded by ellipses of
   width by height, as in Windows. Returns NULL on failure. */
void *CreateRoundRectRgn(int left, int top, int right, int bottom, int width, int height)
{
    GpPath *path = 0;
    GpRegion *region = 0;

    if (width < 1) width = 1;
    if (height < 1) height = 1;
    if (GdipCreatePath(0, &path) != 0)
        return 0;
    GdipAddPathArcI(path, left, top, width, height, 180, 90);
    GdipAddPathArcI(path, right - width, top, width, height, 270, 90);
    GdipAddPathArcI(path, right - width, bottom - height, width, height, 0, 90);
    GdipAddPathArcI(path, left, bottom - height, width, height, 90, 90);
    GdipClosePathFigure(path);
    if (GdipCreateRegionPath(path, &region) != 0)
        region = 0;
    GdipDeletePath(path);
    return region;
}

/* Frees a region that CreateRoundRectRgn made. Nonzero on success, as in Windows. */
int DeleteObject(void *object)
{
    return object != 0 && GdipDeleteRegion(object) == 0;
}
