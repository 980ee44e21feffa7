/*
 * Stand-in for CameraLib.dll, the terminal's camera library, for running the Calib wrappers
 * (Calib/src/CameraLibNet.cs) on a machine without the camera. It exports the calls the
 * wrappers import and keeps the camera's state in plain variables: open and previewing flags and
 * every setting. A capture writes a blank BMP of the asked resolution (or zero bytes into the
 * caller's buffer), whatever image format is asked for.
 */
#include <stdio.h>
#include <string.h>

#define CAM_SUCCESS 0
#define CAM_NOTOPENED (-1)
#define CAM_INVALID_PARAM (-2)
#define CAM_OPENERROR (-11)
#define CAM_NOT_STARTED (-31)
#define CAM_FILE_ERROR (-41)
#define CAM_VGA 40
#define CAM_YUV422 0
#define CAM_RGB888 1

typedef struct { int quality, jpegOpt; } CAM_IMAGE_SET;

static int opened, previewing, res = CAM_VGA;
static CAM_IMAGE_SET image;
static int lightMode, zoom = 1, sensitivity, illumOn, brightness, iris = 1, flicker = 1;
static int dfMode, dfNumber, dfType, dfReserved;

#define NEED_OPEN if (!opened) return CAM_NOTOPENED

/* Width and height of a resolution constant; 0 for a value that is none of them. */
static int size_of(int r, int *w, int *h)
{
    static const int t[][3] = { {10, 213, 160}, {20, 320, 240}, {30, 426, 320}, {40, 640, 480},
                                {50, 800, 600}, {60, 1024, 768}, {70, 1280, 960} };
    for (unsigned i = 0; i < sizeof t / sizeof t[0]; i++)
        if (t[i][0] == r) { *w = t[i][1]; *h = t[i][2]; return 1; }
    return 0;
}

static void put32(unsigned char *p, unsigned v) { for (int i = 0; i < 4; i++) p[i] = (unsigned char)(v >> 8 * i); }

/* Writes a black 24-bit BMP of w x h pixels. */
static int write_bmp(const char *path, int w, int h)
{
    int row = (w * 3 + 3) & ~3;
    unsigned char hd[54] = { 'B', 'M' }, line[4096] = { 0 };
    put32(hd + 2, 54 + row * h); put32(hd + 10, 54); put32(hd + 14, 40);
    put32(hd + 18, w); put32(hd + 22, h); hd[26] = 1; hd[28] = 24; put32(hd + 34, row * h);
    FILE *f = path ? fopen(path, "wb") : NULL;
    if (!f) return CAM_FILE_ERROR;
    int ok = fwrite(hd, 54, 1, f) == 1;
    for (int y = 0; y < h && ok; y++) ok = fwrite(line, row, 1, f) == 1;
    return fclose(f) == 0 && ok ? CAM_SUCCESS : CAM_FILE_ERROR;
}

int CAMOpen(void) { if (opened) return CAM_OPENERROR; opened = 1; return CAM_SUCCESS; }
int CAMClose(void) { NEED_OPEN; opened = previewing = 0; return CAM_SUCCESS; }

int CAMStartPreview(void *hWnd, int x, int y, int r)
{
    int w, h;
    NEED_OPEN;
    if (!size_of(r, &w, &h)) return CAM_INVALID_PARAM;
    res = r; previewing = 1;
    return CAM_SUCCESS;
}

int CAMStopPreview(void) { NEED_OPEN; if (!previewing) return CAM_NOT_STARTED; previewing = 0; return CAM_SUCCESS; }
int CAMRedrawPreview(void) { NEED_OPEN; return previewing ? CAM_SUCCESS : CAM_NOT_STARTED; }

int CAMSingleCapture(const char *file, int format, int r)
{
    int w, h;
    NEED_OPEN;
    if (!size_of(r, &w, &h)) return CAM_INVALID_PARAM;
    res = r;
    return write_bmp(file, w, h);
}

/* Writes n images at the resolution last used, named after file with 1..n before its extension. */
int CAMContinuousCapture(const char *file, int format, int n, int frameRate)
{
    int w = 0, h = 0, rc = CAM_SUCCESS;
    char path[4096];
    NEED_OPEN;
    if (!file || n < 1) return CAM_INVALID_PARAM;
    size_of(res, &w, &h);
    const char *dot = strrchr(file, '.'), *slash = strrchr(file, '/');
    if (!dot || (slash && dot < slash)) dot = file + strlen(file);
    for (int i = 1; i <= n && rc == CAM_SUCCESS; i++) {
        snprintf(path, sizeof path, "%.*s%d%s", (int)(dot - file), file, i, dot);
        rc = write_bmp(path, w, h);
    }
    return rc;
}

int CAMSingleCaptureEx(unsigned char *image, int r, int colorSpace, int reserved)
{
    int w, h;
    NEED_OPEN;
    if (!size_of(r, &w, &h) || (colorSpace != CAM_YUV422 && colorSpace != CAM_RGB888)) return CAM_INVALID_PARAM;
    res = r;
    memset(image, 0, (size_t)w * h * (colorSpace == CAM_YUV422 ? 2 : 3));
    return CAM_SUCCESS;
}

int CAMGetImageSettings(CAM_IMAGE_SET *s) { NEED_OPEN; *s = image; return CAM_SUCCESS; }
int CAMSetImageSettings(const CAM_IMAGE_SET *s) { NEED_OPEN; image = *s; return CAM_SUCCESS; }

/* The getters without an out argument return the value itself. */
int CAMGetLightMode(void) { NEED_OPEN; return lightMode; }
int CAMSetLightMode(int v) { NEED_OPEN; lightMode = v; return CAM_SUCCESS; }
int CAMGetDigitalZoom(void) { NEED_OPEN; return zoom; }
int CAMSetDigitalZoom(int v) { NEED_OPEN; zoom = v; return CAM_SUCCESS; }
int CAMGetSensitivity(void) { NEED_OPEN; return sensitivity; }
int CAMSetSensitivity(int v) { NEED_OPEN; sensitivity = v; return CAM_SUCCESS; }

int CAMIlluminationOn(int enable) { NEED_OPEN; illumOn = enable != 0; return CAM_SUCCESS; }
int CAMGetIllumination(int *v) { NEED_OPEN; *v = brightness; return CAM_SUCCESS; }
int CAMSetIllumination(int v) { NEED_OPEN; brightness = v; return CAM_SUCCESS; }
int CAMGetIris(int *v) { NEED_OPEN; *v = iris; return CAM_SUCCESS; }
int CAMSetIris(int v) { NEED_OPEN; iris = v; return CAM_SUCCESS; }
int CAMGetFlickerless(int *v) { NEED_OPEN; *v = flicker; return CAM_SUCCESS; }
int CAMSetFlickerless(int v) { NEED_OPEN; flicker = v; return CAM_SUCCESS; }

/* The mode travels as a 4-byte BOOL (0 or 1). */
int CAMGetDigitalFlashMode(int *mode, int *number, int *type, int *reserved)
{
    NEED_OPEN;
    *mode = dfMode; *number = dfNumber; *type = dfType; *reserved = dfReserved;
    return CAM_SUCCESS;
}

int CAMSetDigitalFlashMode(int mode, int number, int type, int reserved)
{
    NEED_OPEN;
    dfMode = mode != 0; dfNumber = number; dfType = type; dfReserved = reserved;
    return CAM_SUCCESS;
}
