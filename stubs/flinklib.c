/*
 * Stand-in for flinklib.dll (imported also as FlinkLib.dll), the terminal's link library, for
 * running the Calib wrappers (Calib/src/MoFlinkLibNet.cs) on a machine without a PC or a host
 * server. It exports the calls the wrappers import and keeps plain state:
 * - FLK, the file link to a PC: a folder on this machine stands for the PC's disk, named by the
 *   environment variable FLK_PC_DIR, by default flk_pc beside the program (made when missing).
 *   Each handle keeps the status and error blocks of its last operation, and its hook script.
 *   Disk sizes are in KiB, so that they fit their 32-bit fields.
 * - Mnm, the data exchange with a host server: the host is simulated here. It echoes each record
 *   sent back to the next receive, keeps database entries under their keys, and its files are
 *   those in the same folder.
 * Structures travel as packed little-endian byte buffers, names as UTF-16 units (characters of the
 * Basic Multilingual Plane); strings are ANSI, as the wrappers import them, and those handed back
 * are in static buffers.
 */
#define _GNU_SOURCE
#include <dirent.h>
#include <dlfcn.h>
#include <errno.h>
#include <fnmatch.h>
#include <limits.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <sys/statvfs.h>
#include <sys/time.h>
#include <time.h>

/* ---- common helpers ---- */

static void put16(unsigned char *p, int v) { p[0] = (unsigned char)v; p[1] = (unsigned char)(v >> 8); }
static void put32(unsigned char *p, int v) { put16(p, v); put16(p + 2, v >> 16); }
static int get16(const unsigned char *p) { return (short)(p[0] | p[1] << 8); }

/* Decodes n bytes of UTF-8 into at most size - 1 UTF-16 units, characters past U+FFFF becoming
   '?', and zero-fills the rest of d; returns the units written. */
static int widen(uint16_t *d, int size, const char *s, int n)
{
    const unsigned char *p = (const unsigned char *)s, *e = p + (s ? n : 0);
    int k = 0;
    while (p < e && k < size - 1) {
        unsigned c = *p++;
        if (c >= 0xE0 && c < 0xF0 && e - p >= 2) { c = (c & 0x0F) << 12 | (p[0] & 0x3F) << 6 | (p[1] & 0x3F); p += 2; }
        else if (c >= 0xC0 && c < 0xE0 && p < e) c = (c & 0x1F) << 6 | (*p++ & 0x3F);
        else if (c >= 0x80) { c = '?'; while (p < e && (*p & 0xC0) == 0x80) p++; }
        d[k++] = (uint16_t)c;
    }
    memset(d + k, 0, (size_t)(size - k) * 2);
    return k;
}

/* Writes s at p as that many UTF-16 units, zero-filled. */
static void put_name(unsigned char *p, int units, const char *s)
{
    uint16_t w[256];
    widen(w, units, s, s ? (int)strlen(s) : 0);
    for (int i = 0; i < units; i++) put16(p + 2 * i, w[i]);
}

/* Encodes the UTF-16 units at p, up to n or the first zero, as UTF-8 into d. */
static void narrow(char *d, int size, const unsigned char *p, int n)
{
    int k = 0;
    for (int i = 0; i < n; i++) {
        unsigned c = p[2 * i] | p[2 * i + 1] << 8;
        if (!c || k + 4 > size) break;
        if (c < 0x80) d[k++] = (char)c;
        else if (c < 0x800) { d[k++] = (char)(0xC0 | c >> 6); d[k++] = (char)(0x80 | (c & 0x3F)); }
        else { d[k++] = (char)(0xE0 | c >> 12); d[k++] = (char)(0x80 | (c >> 6 & 0x3F)); d[k++] = (char)(0x80 | (c & 0x3F)); }
    }
    d[k] = 0;
}

/* The folder standing for the PC's disk (see the top of this file). */
static const char *pc_dir(void)
{
    static char dir[PATH_MAX / 2];
    const char *env = getenv("FLK_PC_DIR");
    Dl_info info;
    if (env && *env) snprintf(dir, sizeof dir, "%s", env);
    else {
        dladdr((void *)pc_dir, &info);
        const char *slash = strrchr(info.dli_fname, '/');
        snprintf(dir, sizeof dir, "%.*sflk_pc", slash ? (int)(slash - info.dli_fname + 1) : 0, info.dli_fname);
    }
    mkdir(dir, 0777);
    return dir;
}

/* The path in that folder of a name written with either kind of slash. */
static char *pc_path(char *d, const char *name)
{
    snprintf(d, PATH_MAX, "%s/%s", pc_dir(), name ? name : "");
    for (char *p = d; *p; p++) if (*p == '\\') *p = '/';
    return d;
}

/* Copies src to dst, or into dst under src's name when dst is a directory, appending when asked.
   Returns the bytes copied, or -1 when src cannot be read and -2 when dst cannot be written, with
   errno telling why. */
static long copy_file(const char *src, const char *dst, int append)
{
    char path[PATH_MAX], buf[65536];
    struct stat st;
    size_t n;
    long total = 0;
    if (!src || !dst) { errno = EINVAL; return -1; }
    if (stat(dst, &st) == 0 && S_ISDIR(st.st_mode)) {
        const char *base = strrchr(src, '/');
        snprintf(path, sizeof path, "%s/%s", dst, base ? base + 1 : src);
        dst = path;
    }
    FILE *in = fopen(src, "rb"), *out = in ? fopen(dst, append ? "ab" : "wb") : NULL;
    if (!out) { if (in) fclose(in); return in ? -2 : -1; }
    while ((n = fread(buf, 1, sizeof buf, in)) > 0 && fwrite(buf, 1, n, out) == n) total += (long)n;
    long rc = ferror(in) ? -1 : ferror(out) ? -2 : total;
    fclose(in);
    return fclose(out) && rc >= 0 ? -2 : rc;
}

/* Date and time as 7 bytes: day, month, year (2), second, minute, hour; local time. */
static void pack_date(unsigned char *p, time_t t)
{
    struct tm tm;
    localtime_r(&t, &tm);
    p[0] = (unsigned char)tm.tm_mday; p[1] = (unsigned char)(tm.tm_mon + 1); put16(p + 2, tm.tm_year + 1900);
    p[4] = (unsigned char)tm.tm_sec; p[5] = (unsigned char)tm.tm_min; p[6] = (unsigned char)tm.tm_hour;
}

static time_t unpack_date(const unsigned char *p)
{
    struct tm tm = { .tm_mday = p[0], .tm_mon = p[1] - 1, .tm_year = get16(p + 2) - 1900,
                     .tm_sec = p[4], .tm_min = p[5], .tm_hour = p[6], .tm_isdst = -1 };
    return mktime(&tm);
}

/* ---- FLK ---- */

#define FLK_OK 0
#define FLK_NG (-1)
#define FLK_PRM (-2)
#define FLK_A_RDONLY 0x01
#define FLK_A_HIDDEN 0x02
#define FLK_A_SUBDIR 0x10
#define FLK_COMMAND_END 0
#define FLK_COMMAND_ERROR 1
#define FLK_STATUS_END 2
#define FLK_STATUS_ERROR 3
#define FLK_GET_MODE 1
#define FLK_SET_MODE 2
#define FLK_GET_FIRST 1
#define FLK_GET_NEXT 2
#define FLK_DINFO_NORMAL 0
#define FLK_DINFO_NODISK 2
/* The stand-in's own identity in FLK_SYSINFO. */
#define SYS_ID 1
#define SYS_FTPVER 2
#define SYS_CODE "STB"
#define SYS_MODEL 3

/* Offsets in the FLK_STATUS block. */
enum { ST_NAME = 4, ST_SIZES = 516, ST_DATA = 532, ST_DATA_LEN = 2034, ST_DSIZE = 2566, ST_DCOUNT = 2570, ST_LEN = 2574 };
/* The function codes (FLK_STATUS) and the command numbers (FLK_ERRINFO) of the operations. */
enum { F_SND = 1, F_RCV = 2, F_ADDSND = 3, F_DELETE = 5, F_MOVE = 7, F_MAKEDIR = 9, F_TIME_SET = 0x0a,
       F_TIME_GET = 0x0b, F_MESSAGE = 0x0d, F_BUZZER = 0x0e, F_GETINFO = 0x0f, F_SETINFO = 0x10, F_DISKINFO = 0x11 };
enum { C_FSEND = 0x02, C_FRECV = 0x03, C_FADD = 0x04, C_FDEL = 0x06, C_FMOV = 0x07, C_MAKEDIR = 0x08,
       C_TIME_SET = 0x09, C_TIME_GET = 0x0a, C_DISP = 0x0b, C_BEEP = 0x0c, C_FINFO_GET = 0x0d,
       C_FINFO_SET = 0x0e, C_DINFO_GET = 0x0f, C_SYS_GET = 0x10 };

#define MAXLINK 8
typedef struct {
    int used;
    unsigned char status[ST_LEN], err[8];   /* FLK_STATUS and FLK_ERRINFO of the last operation */
    DIR *list;                              /* the listing of FLKGetFileInfoEx */
    char listDir[PATH_MAX], pattern[256];
} Link;
static Link links[MAXLINK];
static time_t clockOffset;                  /* the clock set by FLKDateTime less the machine's */

/* A handle is an open link's number from 1; the calls return FLK_PRM for any other value. */
static Link *link_of(void *hPort)
{
    intptr_t i = (intptr_t)hPort;
    return i >= 1 && i <= MAXLINK && links[i - 1].used ? &links[i - 1] : NULL;
}
#define LINK Link *L = link_of(hPort); if (!L) return FLK_PRM

/* Keeps a hook script in the status block; the stand-in takes it whole at once. */
static void set_script(Link *L, const char *s)
{
    int n = s ? (int)strnlen(s, ST_DATA_LEN) : 0;
    memset(L->status + ST_DATA, 0, ST_DATA_LEN);
    memcpy(L->status + ST_DATA, s ? s : "", (size_t)n);
    put32(L->status + ST_DSIZE, n);
    put32(L->status + ST_DCOUNT, n);
}

/* Records an operation: its codes, the file it handled and that file's size, and the bytes it
   moved, or rc < 0 when it failed (errno telling why). */
static int done(Link *L, int function, int command, const char *name, long size, long rc)
{
    int e = errno, ok = rc >= 0;
    unsigned char *s = L->status;
    put16(s, ok ? FLK_STATUS_END : FLK_STATUS_ERROR);
    put16(s + 2, function);
    put_name(s + ST_NAME, 256, name);
    put32(s + ST_SIZES, (int)size);                 /* total_size, total_count, file_size, file_count */
    put32(s + ST_SIZES + 4, ok ? (int)rc : 0);
    put32(s + ST_SIZES + 8, (int)size);
    put32(s + ST_SIZES + 12, ok ? (int)rc : 0);
    memset(L->err, 0, sizeof L->err);
    L->err[0] = ok ? FLK_COMMAND_END : FLK_COMMAND_ERROR;
    L->err[1] = (unsigned char)command;
    put32(L->err + 4, ok ? 0 : e);
    return ok ? FLK_OK : FLK_NG;
}

static int transfer(Link *L, int function, int command, const char *name, const char *from, const char *to, int append)
{
    struct stat st;
    long size = from && stat(from, &st) == 0 ? (long)st.st_size : 0;
    return done(L, function, command, name, size, copy_file(from, to, append));
}

/* Sets a file's modification time (unless the day is 0) and its read-only attribute. */
static int set_info(const char *path, const unsigned char *date, int atr)
{
    struct timeval tv[2] = { { unpack_date(date), 0 } };
    struct stat st;
    tv[1] = tv[0];
    if ((date[0] && utimes(path, tv)) || stat(path, &st)) return -1;
    return chmod(path, (atr & FLK_A_RDONLY ? st.st_mode & ~0222 : st.st_mode | 0200) & 07777);
}

void *FLKOpen(const char *device, const char *script, const unsigned char *rsprm, short mode, void *hwnd, int message)
{
    if (!device || !*device) return NULL;
    for (int i = 0; i < MAXLINK; i++)
        if (!links[i].used) {
            memset(&links[i], 0, sizeof links[i]);
            links[i].used = 1;
            set_script(&links[i], script);
            return (void *)(intptr_t)(i + 1);
        }
    return NULL;
}

int FLKClose(void *hPort, short endKind)
{
    LINK;
    if (L->list) closedir(L->list);
    L->used = 0;
    return FLK_OK;
}

/* Sends the local file fName to dir in the folder (its name there, or a directory). */
int FLKFileSend(void *hPort, short mode, const char *fName, const char *dir, short protect)
{
    char to[PATH_MAX];
    LINK;
    return transfer(L, F_SND, C_FSEND, fName, fName, pc_path(to, dir), 0);
}

/* Receives fName of the folder into dir on this machine (a file name or a directory). */
int FLKFileRecv(void *hPort, short mode, const char *fName, const char *dir, short protect)
{
    char from[PATH_MAX];
    LINK;
    return transfer(L, F_RCV, C_FRECV, fName, pc_path(from, fName), dir, 0);
}

/* Appends the local file rfName to sfName in the folder. */
int FLKFileAdd(void *hPort, const char *sfName, const char *rfName)
{
    char to[PATH_MAX];
    LINK;
    return transfer(L, F_ADDSND, C_FADD, rfName, rfName, pc_path(to, sfName), 1);
}

int FLKFileDelete(void *hPort, const char *fName)
{
    char p[PATH_MAX];
    LINK;
    return done(L, F_DELETE, C_FDEL, fName, 0, remove(pc_path(p, fName)));
}

int FLKFileMove(void *hPort, const char *sfName, const char *dfName)
{
    char a[PATH_MAX], b[PATH_MAX];
    LINK;
    return done(L, F_MOVE, C_FMOV, sfName, 0, rename(pc_path(a, sfName), pc_path(b, dfName)));
}

int FLKMakeDir(void *hPort, const char *mDir, const unsigned char *datetime, unsigned char atr)
{
    char p[PATH_MAX];
    LINK;
    pc_path(p, mDir);
    return done(L, F_MAKEDIR, C_MAKEDIR, mDir, 0, mkdir(p, 0777) ? -1 : set_info(p, datetime, atr));
}

/* FLK_GET_FIRST names a directory of the folder (all its entries), or a file name or pattern in
   one; FLK_GET_NEXT gives the next entry, FLK_NG after the last. */
int FLKGetFileInfoEx(void *hPort, short mode, const char *fName, unsigned char *info)
{
    char path[PATH_MAX];
    struct dirent *e;
    struct stat st;
    LINK;
    if (mode == FLK_GET_FIRST) {
        if (L->list) closedir(L->list);
        pc_path(L->listDir, fName);
        strcpy(L->pattern, "*");
        if (stat(L->listDir, &st) || !S_ISDIR(st.st_mode)) {
            char *slash = strrchr(L->listDir, '/');
            snprintf(L->pattern, sizeof L->pattern, "%s", slash + 1);
            *slash = 0;
        }
        L->list = opendir(L->listDir);
    } else if (mode != FLK_GET_NEXT) return FLK_PRM;
    while (L->list && (e = readdir(L->list)))
        if (strcmp(e->d_name, ".") && strcmp(e->d_name, "..") && !fnmatch(L->pattern, e->d_name, 0)) {
            snprintf(path, sizeof path, "%s/%s", L->listDir, e->d_name);
            if (stat(path, &st)) continue;
            put_name(info, 256, e->d_name);
            pack_date(info + 512, st.st_mtime);
            put32(info + 519, (int)st.st_size);
            info[523] = (S_ISDIR(st.st_mode) ? FLK_A_SUBDIR : 0) | (st.st_mode & 0200 ? 0 : FLK_A_RDONLY)
                        | (e->d_name[0] == '.' ? FLK_A_HIDDEN : 0);
            return done(L, F_GETINFO, C_FINFO_GET, e->d_name, (long)st.st_size, 0);
        }
    errno = ENOENT;
    return done(L, F_GETINFO, C_FINFO_GET, fName, 0, -1);
}

/* Sets the date and read-only attribute of the folder's file named in info. */
int FLKSetFileInfoEx(void *hPort, const unsigned char *info)
{
    char name[1024], p[PATH_MAX];
    LINK;
    narrow(name, sizeof name, info, 256);
    return done(L, F_SETINFO, C_FINFO_SET, name, 0, set_info(pc_path(p, name), info + 512, info[523]));
}

/* Gets the clock, or sets it: the time given is kept and goes on from there. */
int FLKDateTime(void *hPort, short mode, unsigned char *datetime)
{
    LINK;
    if (mode == FLK_GET_MODE) {
        pack_date(datetime, time(NULL) + clockOffset);
        return done(L, F_TIME_GET, C_TIME_GET, "", 0, 0);
    }
    if (mode != FLK_SET_MODE) return FLK_PRM;
    clockOffset = unpack_date(datetime) - time(NULL);
    return done(L, F_TIME_SET, C_TIME_SET, "", 0, 0);
}

static int kib(unsigned long long bytes) { bytes >>= 10; return bytes > INT_MAX ? INT_MAX : (int)bytes; }

/* The size and free space of the folder's file system, in KiB. */
int FLKGetDiskInfo(void *hPort, unsigned char drive, unsigned char *dinfo)
{
    struct statvfs v;
    LINK;
    int rc = statvfs(pc_dir(), &v);
    put32(dinfo, rc ? 0 : kib((unsigned long long)v.f_blocks * v.f_frsize));
    put32(dinfo + 4, rc ? 0 : kib((unsigned long long)v.f_bavail * v.f_frsize));
    dinfo[8] = rc ? FLK_DINFO_NODISK : FLK_DINFO_NORMAL;
    return done(L, F_DISKINFO, C_DINFO_GET, "", 0, rc);
}

int FLKGetSysInfo(void *hPort, unsigned char *sysinfo)
{
    LINK;
    put16(sysinfo, SYS_ID);
    sysinfo[2] = SYS_FTPVER;
    memcpy(sysinfo + 3, SYS_CODE, 3);
    sysinfo[6] = SYS_MODEL;
    return done(L, 0, C_SYS_GET, "", 0, 0);
}

int FLKMsgSend(void *hPort, const char *msg)
{
    LINK;
    printf("FLK message: %s\n", msg ? msg : "");
    fflush(stdout);
    return done(L, F_MESSAGE, C_DISP, "", 0, 0);
}

int FLKBeep(void *hPort)
{
    LINK;
    printf("FLK beep\n");
    fflush(stdout);
    return done(L, F_BUZZER, C_BEEP, "", 0, 0);
}

int FLKReadStatus(void *hPort, unsigned char *status)
{
    LINK;
    memcpy(status, L->status, ST_LEN);
    return FLK_OK;
}

int FLKReadErrStat(void *hPort, unsigned char *errinfo)
{
    LINK;
    memcpy(errinfo, L->err, sizeof L->err);
    return FLK_OK;
}

/* Registers the hook script, or drops it for NULL. */
int FLKIdle(void *hPort, const char *script)
{
    LINK;
    set_script(L, script);
    return FLK_OK;
}

/* No command comes from the PC here, so this returns at once, keeping a script it is given. */
int FLKCmdRecv(void *hPort, short *endKind, const char *script)
{
    LINK;
    if (script) set_script(L, script);
    return FLK_OK;
}

/* ---- Mnm ---- */

#define hml_ERR_PARAM 1
#define hml_ERR_NG 4
#define hml_ERR_FREAD 8
#define hml_ERR_FWRITE 9
#define hml_ERR_NOTCONNECT 102
#define MAXDATA 10000

/* A value kept by Set…Ex and returned by Get…Ex; strings are kept as given, cut to the given size. */
#define PROP(T, N) static T N; T Get##N##Ex(void) { return N; } void Set##N##Ex(T v) { N = v; }
#define SPROP(N, SIZE) static char N[SIZE]; char *Get##N##Ex(void) { return N; } \
    void Set##N##Ex(const char *s) { snprintf(N, SIZE, "%s", s ? s : ""); }

PROP(short, ProcessCode) PROP(short, ConnectRetry) PROP(short, ConnectTout) PROP(short, SendRetry)
PROP(short, SendTout) PROP(short, RecvRetry) PROP(short, RecvTout) PROP(short, BlockSize)
PROP(short, DrecvSDatalen) PROP(short, DrecvCparamlen) PROP(short, DrecvEot) PROP(short, HmlReturnCode)
PROP(short, HmlErrorCode) PROP(short, HmlStatus) PROP(short, HmlSendTo)
PROP(unsigned short, LocalPort) PROP(unsigned short, RemotePort)
SPROP(ProcessCodeStr, 33) SPROP(LocalIP, 32) SPROP(LocalName, 32) SPROP(RemoteIP, 32)
SPROP(DrecvCparam, 26) SPROP(HmlTempPath, 257)

static unsigned char DrecvSDataB[MAXDATA + 1], part[MAXDATA + 1], partB[MAXDATA + 1];
static int divS, divB, connected, fstatus = 1;
static struct { int set, len, eot; unsigned char data[MAXDATA]; char cparam[26]; } record;   /* at the host */
static struct entry { struct entry *next; char *key, *data; } *db;                          /* the host's database */
typedef struct { int set, append; char local[PATH_MAX], pc[PATH_MAX / 2]; } Args;
static Args fsend2, frecv2;
static uint16_t errName[32];
static int errCode;

static int fail(const char *func, int code)
{
    widen(errName, 32, func, (int)strlen(func));
    errCode = code;
    return 0;
}

/* Makes n bytes the received data and its length, parts read from the start. */
static void receive(const void *p, int n)
{
    if (n > MAXDATA) n = MAXDATA;
    memset(DrecvSDataB, 0, sizeof DrecvSDataB);
    memcpy(DrecvSDataB, p, (size_t)n);
    DrecvSDatalen = (short)n;
    divS = divB = 0;
}

static int send_record(const char *func, const char *cparam, const void *data, int n, int eot)
{
    if (!connected) return fail(func, hml_ERR_NOTCONNECT);
    if (!data || n < 0 || n > MAXDATA) return fail(func, hml_ERR_PARAM);
    memcpy(record.data, data, (size_t)n);
    record.len = n;
    record.eot = eot;
    snprintf(record.cparam, sizeof record.cparam, "%s", cparam ? cparam : "");
    record.set = 1;
    return 1;
}

/* The next part of the received data, of up to want units of unit bytes, zero-filled after it. */
static void *divide(void *to, const void *data, int len, int *pos, int unit, short want, short *got)
{
    int n = len - *pos < want ? len - *pos : want;
    if (n < 0) n = 0;
    memset(to, 0, (size_t)(MAXDATA + 1) * unit);
    memcpy(to, (const char *)data + *pos * unit, (size_t)n * unit);
    *pos += n;
    *got = (short)n;
    return to;
}

static void keep(Args *a, const char *local, const char *pc, int mode)
{
    a->set = local && pc;
    a->append = mode == 1;
    snprintf(a->local, sizeof a->local, "%s", local ? local : "");
    snprintf(a->pc, sizeof a->pc, "%s", pc ? pc : "");
}

/* Copies a file to the host's folder (send) or from it, keeping the outcome for FStatus. */
static int run(const char *func, const Args *a, int send)
{
    char pc[PATH_MAX];
    if (!a->set) return fail(func, hml_ERR_PARAM);
    if (!connected) return fail(func, hml_ERR_NOTCONNECT);
    pc_path(pc, a->pc);
    long rc = send ? copy_file(a->local, pc, a->append) : copy_file(pc, a->local, a->append);
    fstatus = rc >= 0 ? 1 : 2;
    return rc >= 0 ? 1 : fail(func, rc == -1 ? hml_ERR_FREAD : hml_ERR_FWRITE);
}

static struct entry **find(const char *key)
{
    struct entry **e = &db;
    while (*e && strcmp((*e)->key, key)) e = &(*e)->next;
    return e;
}

int PowerOnOffEx(short mode) { return 1; }
int SelectDeviceEx(const char *device, short speed, short parity, short stopBit) { return 1; }
int VMPEx(const char *verFile) { return 1; }
int GetCMPTimeEx(short set) { return 1; }

int ConnectEx(void)
{
    if (!RemoteIP[0]) return fail(__func__, hml_ERR_PARAM);
    connected = 1;
    return 1;
}

int CloseEx(void)
{
    if (!connected) return fail(__func__, hml_ERR_NOTCONNECT);
    connected = record.set = 0;
    return 1;
}

int DsendEx(const char *cparam, const char *data, short len, short eot)
{
    int n = data && (int)strlen(data) < len ? (int)strlen(data) : len;
    return send_record(__func__, cparam, data, n, eot);
}

int DsendBEx(const char *cparam, const unsigned char *data, short len, short eot)
{
    return send_record(__func__, cparam, data, len, eot);
}

/* Receives the record the host echoes. */
int DrecvEx(void)
{
    if (!connected) return fail(__func__, hml_ERR_NOTCONNECT);
    if (!record.set) return fail(__func__, hml_ERR_NG);
    record.set = 0;
    receive(record.data, record.len);
    snprintf(DrecvCparam, sizeof DrecvCparam, "%s", record.cparam);
    DrecvCparamlen = (short)strlen(record.cparam);
    DrecvEot = (short)record.eot;
    return 1;
}

char *GetDrecvSDataEx(void) { return (char *)DrecvSDataB; }
void SetDrecvSDataEx(const char *s) { receive(s ? s : "", s ? (int)strlen(s) : 0); }
unsigned char *GetDrecvSDataBEx(void) { return DrecvSDataB; }
char *GetDrecvSDataDivEx(short want, short *got) { return divide(part, DrecvSDataB, DrecvSDatalen, &divS, 1, want, got); }
unsigned char *GetDrecvSDataBDivEx(short want, short *got) { return divide(partB, DrecvSDataB, DrecvSDatalen, &divB, 1, want, got); }

int FsendEx(const char *path) { Args a; keep(&a, path, "", 0); return run(__func__, &a, 1); }
int FrecvEx(const char *dst, const char *src, short mode) { Args a; keep(&a, dst, src, mode); return run(__func__, &a, 0); }
int Fsend2Ex(const char *path, const char *pcPath, short mode) { keep(&fsend2, path, pcPath, mode); return run(__func__, &fsend2, 1); }
int Frecv2Ex(const char *dst, const char *src, short mode) { keep(&frecv2, dst, src, mode); return run(__func__, &frecv2, 0); }
/* The Idle variants repeat the last Fsend2Ex and Frecv2Ex. */
int IdleFsend2Ex(void) { return run(__func__, &fsend2, 1); }
int IdleFrecv2Ex(void) { return run(__func__, &frecv2, 0); }

int FStatusEx(short *status) { *status = (short)fstatus; return 1; }

/* fnc 0 keeps data under the key, 1 removes the key. */
int DBUpdateEx(short fnc, short fncNo, const char *key, short size, const char *data)
{
    if (!connected) return fail(__func__, hml_ERR_NOTCONNECT);
    if (!key || fnc < 0 || fnc > 1 || (fnc == 0 && !data)) return fail(__func__, hml_ERR_PARAM);
    struct entry **e = find(key), *x = *e;
    if (fnc == 1) {
        if (!x) return fail(__func__, hml_ERR_NG);
        *e = x->next;
        free(x->key); free(x->data); free(x);
        return 1;
    }
    if (!x) { x = *e = calloc(1, sizeof *x); x->key = strdup(key); }
    free(x->data);
    x->data = strdup(data);
    return 1;
}

/* Puts the data kept under the key into the received data. */
int DBLookUpEx(short srchNo, const char *key)
{
    if (!connected) return fail(__func__, hml_ERR_NOTCONNECT);
    struct entry *x = key ? *find(key) : NULL;
    if (!x) return fail(__func__, hml_ERR_NG);
    receive(x->data, (int)strlen(x->data));
    return 1;
}

/* MNM_ERRCODE: the last failing function's name (32 UTF-16 units) and its code. */
void GetMNMLastErrorEx(unsigned char *b)
{
    for (int i = 0; i < 32; i++) put16(b + 2 * i, errName[i]);
    put32(b + 64, errCode);
}
