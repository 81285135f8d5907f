/*
 * Stand-in for the contactless tag reader's native libraries PrjDll693.dll, S443Protocol.dll
 * and m3x.dll, for machines with no reader attached. Built as libPrjDll693.so, with
 * libS443Protocol.so and libm3x.so as links to it, so that the three share one state.
 *
 * The reader and the tags in its field are read from the plain text file that READER_FIELD
 * names, afresh on every call; a block that is written is written back to that file. Its
 * format is in README.md, and stubs/field.txt is a sample.
 */
#include <dirent.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>

#define MAX_HANDLES 16
#define MAX_TAGS 64
#define MAX_LINES 256
#define MAX_BLOCKS 255
#define MAX_BPB 32
#define CHUNK 1024

/* ISO 15693 error codes */
#define ERR_NOT_SUPPORTED 0x01
#define ERR_UNKNOWN 0x0F
#define ERR_BLOCK 0x10

enum kind { ISO15693, ISO14443A, ISO14443B, ATMEL, FELICA };

struct tag {
    int kind, line;
    char name[17];                  /* an ISO15693 UID, as its 16 characters */
    unsigned char id[10];           /* any other UID, PUPI or IDm, as raw bytes */
    int idlen, cid, bpb, nblk, pwdlen, nosysinfo;
    unsigned char blk[MAX_BLOCKS][MAX_BPB], sys[4], pwd[8];
};

static struct {
    char path[4096], store[4096];
    int type, port, baud;           /* type as Connect takes it: 4 USB, 1 Uart */
    unsigned char ver[20];
    int nver;
    char text[65536], *lines[MAX_LINES];
    int nlines, ntags;
    struct tag tags[MAX_TAGS];
} f;

static int opened[MAX_HANDLES];

static int nibble(char c)
{
    if (c >= '0' && c <= '9') return c - '0';
    if (c >= 'a' && c <= 'f') return c - 'a' + 10;
    if (c >= 'A' && c <= 'F') return c - 'A' + 10;
    return -1;
}

/* Parses hex into out; the number of bytes, or -1 when s is not hex or longer than max bytes. */
static int hex(const char *s, unsigned char *out, int max)
{
    int n = strlen(s), i;
    if (n % 2 || n / 2 > max) return -1;
    for (i = 0; i < n / 2; i++) {
        int hi = nibble(s[2 * i]), lo = nibble(s[2 * i + 1]);
        if (hi < 0 || lo < 0) return -1;
        out[i] = (unsigned char)(hi * 16 + lo);
    }
    return n / 2;
}

static void parse_line(char *line, int index)
{
    char *tok[2 * MAX_BLOCKS], *p = strchr(line, '#');
    int n = 0, i;
    struct tag *t = &f.tags[f.ntags];

    if (p) *p = 0;
    for (p = strtok(line, " \t\r"); p && n < 2 * MAX_BLOCKS; p = strtok(NULL, " \t\r")) tok[n++] = p;
    if (n == 0) return;

    if (!strcmp(tok[0], "reader") && n >= 3) {
        f.type = !strcasecmp(tok[1], "USB") ? 4 : !strcasecmp(tok[1], "Uart") ? 1 : 0;
        f.port = atoi(tok[2]);
        f.baud = n > 3 ? atoi(tok[3]) : 0;
    } else if (!strcmp(tok[0], "version")) {
        for (i = 1; i < n; i++) {
            int k = hex(tok[i], f.ver + f.nver, sizeof f.ver - f.nver);
            if (k > 0) f.nver += k;
        }
    } else if (!strcmp(tok[0], "store") && n >= 2) {
        if (tok[1][0] == '/') {
            snprintf(f.store, sizeof f.store, "%s", tok[1]);
        } else {
            char *slash = strrchr(f.path, '/');
            int dir = slash ? (int)(slash - f.path) + 1 : 0;
            snprintf(f.store, sizeof f.store, "%.*s%s", dir, f.path, tok[1]);
        }
    } else if (f.ntags < MAX_TAGS && n >= 2) {
        memset(t, 0, sizeof *t);
        t->line = index;
        if (!strcmp(tok[0], "ISO15693") && n >= 3 && strlen(tok[1]) == 16) {
            t->kind = ISO15693;
            for (i = 0; i < 16; i++) t->name[i] = tok[1][i] >= 'a' ? tok[1][i] - 32 : tok[1][i];
            t->bpb = atoi(tok[2]);
            if (t->bpb < 1 || t->bpb > MAX_BPB) return;
            for (i = 3; i < n; i++) {
                if (!strncmp(tok[i], "pwd=", 4)) t->pwdlen = hex(tok[i] + 4, t->pwd, 8);
                else if (!strcmp(tok[i], "nosysinfo")) t->nosysinfo = 1;
                else if (t->nblk < MAX_BLOCKS && hex(tok[i], t->blk[t->nblk], t->bpb) == t->bpb) t->nblk++;
            }
        } else if (!strcmp(tok[0], "ISO14443A")) {
            t->kind = ISO14443A;
            t->idlen = hex(tok[1], t->id, 10);
            if (t->idlen != 4 && t->idlen != 7 && t->idlen != 10) return;
        } else if (!strcmp(tok[0], "ISO14443B")) {
            t->kind = ISO14443B;
            t->bpb = 4;
            if (hex(tok[1], t->id, 8) != 8) return;
            for (i = 2; i < n; i++) {
                if (!strncmp(tok[i], "sys=", 4)) hex(tok[i] + 4, t->sys, 4);
                else if (t->nblk < MAX_BLOCKS && hex(tok[i], t->blk[t->nblk], 4) == 4) t->nblk++;
            }
        } else if (!strcmp(tok[0], "ATMEL") && n >= 3) {
            unsigned char cid;
            t->kind = ATMEL;
            if (hex(tok[1], &cid, 1) != 1 || hex(tok[2], t->id, 4) != 4) return;
            t->cid = cid;
        } else if (!strcmp(tok[0], "FELICA")) {
            t->kind = FELICA;
            if (hex(tok[1], t->id, 8) != 8) return;
        } else {
            return;
        }
        f.ntags++;
    }
}

/* Reads the field file afresh; 0, or -1 when there is none. */
static int load(void)
{
    const char *path = getenv("READER_FIELD");
    char copy[20000];
    FILE *in;
    size_t len;
    char *p;

    memset(&f, 0, sizeof f);
    if (!path || !(in = fopen(path, "r"))) return -1;
    snprintf(f.path, sizeof f.path, "%s", path);
    len = fread(f.text, 1, sizeof f.text - 1, in);
    fclose(in);
    f.text[len] = 0;
    for (p = f.text; *p && f.nlines < MAX_LINES; ) {
        char *end = strchr(p, '\n');
        if (end) *end = 0;
        f.lines[f.nlines] = p;
        snprintf(copy, sizeof copy, "%s", p);
        parse_line(copy, f.nlines++);
        if (!end) break;
        p = end + 1;
    }
    return 0;
}

static int ready(int handle)
{
    return handle >= 0 && handle < MAX_HANDLES && opened[handle] && load() == 0;
}

static void put_hex(FILE *out, const char *before, const unsigned char *b, int n)
{
    int i;
    fputs(before, out);
    for (i = 0; i < n; i++) fprintf(out, "%02X", b[i]);
}

/* Writes the field file back, with the line of tag t made anew from its blocks. */
static void save(const struct tag *t)
{
    FILE *out = fopen(f.path, "w");
    int i, b;

    if (!out) return;
    for (i = 0; i < f.nlines; i++) {
        if (i != t->line) {
            fprintf(out, "%s\n", f.lines[i]);
        } else if (t->kind == ISO15693) {
            fprintf(out, "ISO15693 %s %d", t->name, t->bpb);
            for (b = 0; b < t->nblk; b++) put_hex(out, " ", t->blk[b], t->bpb);
            if (t->pwdlen > 0) put_hex(out, " pwd=", t->pwd, t->pwdlen);
            fputs(t->nosysinfo ? " nosysinfo\n" : "\n", out);
        } else {
            put_hex(out, "ISO14443B ", t->id, 8);
            for (b = 0; b < t->nblk; b++) put_hex(out, " ", t->blk[b], 4);
            put_hex(out, " sys=", t->sys, 4);
            fputc('\n', out);
        }
    }
    fclose(out);
}

static struct tag *find15693(const unsigned char *uid)
{
    int i;
    for (i = 0; uid && i < f.ntags; i++)
        if (f.tags[i].kind == ISO15693 && !strncasecmp(f.tags[i].name, (const char *)uid, 16)) return &f.tags[i];
    return NULL;
}

static struct tag *find14443B(const unsigned char *uid)
{
    int i;
    for (i = 0; uid && i < f.ntags; i++)
        if (f.tags[i].kind == ISO14443B && !memcmp(f.tags[i].id, uid, 8)) return &f.tags[i];
    return NULL;
}

/* Checks an ISO15693 block access; the tag, or NULL with *status set to the error code. */
static struct tag *block15693(int handle, const unsigned char *uid, int bpb, int blkno, int *status)
{
    struct tag *t;
    *status = ERR_UNKNOWN;
    if (!ready(handle) || !(t = find15693(uid)) || bpb != t->bpb) return NULL;
    if (blkno < 0 || blkno >= t->nblk) { *status = ERR_BLOCK; return NULL; }
    *status = 0;
    return t;
}

static int write15693(int handle, unsigned char *uid, int bpb, int blkno, unsigned char *data)
{
    int status;
    struct tag *t = block15693(handle, uid, bpb, blkno, &status);
    if (!t) return status;
    if (!data) return ERR_UNKNOWN;
    memcpy(t->blk[blkno], data, bpb);
    save(t);
    return 0;
}

int Connect(int type, int port, int baudrate)
{
    int h;
    if (load() != 0 || type != f.type || port != f.port || (type == 1 && baudrate != f.baud)) return -1;
    for (h = 0; h < MAX_HANDLES; h++)
        if (!opened[h]) { opened[h] = 1; return h; }
    return -1;
}

int Disconnect(int handle)
{
    if (handle < 0 || handle >= MAX_HANDLES || !opened[handle]) return -1;
    opened[handle] = 0;
    return 0;
}

int S693Get_UID(int handle, int AFIENB, unsigned char AFI, unsigned char *UID)
{
    int i, n = 0;
    if (!ready(handle)) return -1;
    for (i = 0; i < f.ntags && n < 5; i++)
        if (f.tags[i].kind == ISO15693) memcpy(UID + 16 * n++, f.tags[i].name, 16);
    return n;
}

int S693GetSysInf(int handle, unsigned char *UID, int *BytePerBlk, int *BlkSize, unsigned char *AFI, unsigned char *DSFID, unsigned char *Flag)
{
    struct tag *t;
    if (!ready(handle) || !(t = find15693(UID))) return ERR_UNKNOWN;
    if (t->nosysinfo) return ERR_NOT_SUPPORTED;
    *BytePerBlk = t->bpb;
    *BlkSize = t->nblk;
    return 0;
}

int S693GetOneBlock(int handle, unsigned char *UID, int BytePerBlock, int BLKNO, unsigned char *rpt, unsigned int *BlkStatus)
{
    int status;
    struct tag *t = block15693(handle, UID, BytePerBlock, BLKNO, &status);
    if (!t) return status;
    memcpy(rpt, t->blk[BLKNO], BytePerBlock);
    *BlkStatus = 0;
    return 0;
}

int S693WriteOneBlock(int handle, unsigned char *UID, int BytePerBlock, int BLKNO, unsigned char *rpt, unsigned int OptFlag)
{
    return write15693(handle, UID, BytePerBlock, BLKNO, rpt);
}

int S693FastWriteOneBlock(int handle, unsigned char *UID, int BytePerBlock, int BLKNO, unsigned char *rpt, unsigned int OptFlag)
{
    return write15693(handle, UID, BytePerBlock, BLKNO, rpt);
}

int S693SecWriteBlock(int handle, unsigned char *UID, int BytePerBlock, int BLKNO, unsigned char *pwd, int PwdLen, unsigned char *Data)
{
    int status;
    struct tag *t = block15693(handle, UID, BytePerBlock, BLKNO, &status);
    if (!t) return status;
    if (!pwd || PwdLen != t->pwdlen || memcmp(pwd, t->pwd, PwdLen)) return ERR_UNKNOWN;
    return write15693(handle, UID, BytePerBlock, BLKNO, Data);
}

int S43AGetUID(int handle, unsigned int *TagNo, unsigned char *UIDlength, unsigned char *UID)
{
    int i, j, n = 0;
    if (!ready(handle)) return -1;
    for (i = 0; i < f.ntags && n < 8; i++) {
        struct tag *t = &f.tags[i];
        if (t->kind != ISO14443A) continue;
        UIDlength[n] = t->idlen;
        for (j = 0; j < t->idlen; j++) UID[10 * n + j] = t->id[t->idlen - 1 - j];
        n++;
    }
    *TagNo = n;
    return 0;
}

int S43BGetUID(int handle, unsigned int *TagNo, unsigned char *UID)
{
    int i, n = 0;
    if (!ready(handle)) return -1;
    for (i = 0; i < f.ntags && n < 10; i++)
        if (f.tags[i].kind == ISO14443B) memcpy(UID + 8 * n++, f.tags[i].id, 8);
    *TagNo = n;
    return 0;
}

int S43BGetUID_Std(int handle, unsigned int *TagNo, unsigned char *UID, unsigned char *CID, unsigned int OPE)
{
    int i, n = 0;
    if (!ready(handle)) return -1;
    for (i = 0; i < f.ntags && n < 8; i++)
        if (f.tags[i].kind == ATMEL) {
            CID[n] = f.tags[i].cid;
            memcpy(UID + 4 * n++, f.tags[i].id, 4);
        }
    *TagNo = n;
    return 0;
}

int Pas212Get_UID(int handle, unsigned char *UID)
{
    int i, n = 0;
    if (!ready(handle)) return -1;
    for (i = 0; i < f.ntags && n < 10; i++)
        if (f.tags[i].kind == FELICA) memcpy(UID + 8 * n++, f.tags[i].id, 8);
    return n;
}

/* The 4-byte block Addr of an ISO14443B tag, 0xFF being its sys block; NULL when there is none. */
static unsigned char *block14443B(int handle, unsigned char *UID, unsigned int Addr, struct tag **t)
{
    if (!ready(handle) || !(*t = find14443B(UID))) return NULL;
    if (Addr == 0xFF) return (*t)->sys;
    return Addr < (unsigned int)(*t)->nblk ? (*t)->blk[Addr] : NULL;
}

int S43BReadBlock(int handle, unsigned char *UID, unsigned int Addr, unsigned char *DATA)
{
    struct tag *t;
    unsigned char *b = block14443B(handle, UID, Addr, &t);
    if (!b) return -1;
    memcpy(DATA, b, 4);
    return 0;
}

int S43BWriteBlock(int handle, unsigned char *UID, unsigned int Addr, unsigned char *DATA)
{
    struct tag *t;
    unsigned char *b = block14443B(handle, UID, Addr, &t);
    if (!b || !DATA) return -1;
    memcpy(b, DATA, 4);
    save(t);
    return 0;
}

int ReadGVar(int handle, int GVarIDX, unsigned char *Data)
{
    const char *log = getenv("READER_LOG");
    FILE *out;
    if (!ready(handle)) return -1;
    out = log ? fopen(log, "a") : stderr;
    if (!out) return -1;
    fputs("ReadGVar\n", out);
    if (out != stderr) fclose(out);
    return 0;
}

int GetVer(int handle, unsigned char *Data)
{
    if (!ready(handle)) return -1;
    memcpy(Data, f.ver, f.nver);
    return f.nver;
}

/* Copies from to to in chunks, reporting the bytes copied so far after each; 0, or -1. */
static int copy_file(const char *from, const char *to, void (*tx)(unsigned int, unsigned int),
                     void (*rx)(unsigned int, unsigned int, unsigned char *), unsigned char *name)
{
    FILE *in = fopen(from, "rb"), *out;
    unsigned char buf[CHUNK];
    unsigned int done = 0, size;
    size_t n;
    struct stat st;

    if (!in) return -1;
    if (fstat(fileno(in), &st) != 0 || !S_ISREG(st.st_mode) || !(out = fopen(to, "wb"))) {
        fclose(in);
        return -1;
    }
    size = (unsigned int)st.st_size;
    while ((n = fread(buf, 1, CHUNK, in)) > 0) {
        fwrite(buf, 1, n, out);
        done += n;
        if (tx) tx(done, size);
        if (rx) rx(done, size, name);
    }
    fclose(in);
    return fclose(out) == 0 ? 0 : -1;
}

int M3X_Snd_File(int handle, unsigned char *file_name, void (*pCB)(unsigned int, unsigned int))
{
    char to[8192];
    const char *base;
    struct stat st;

    if (!ready(handle) || !file_name || !f.store[0] || stat(f.store, &st) != 0 || !S_ISDIR(st.st_mode)) return 1;
    base = strrchr((char *)file_name, '/');
    base = base ? base + 1 : (char *)file_name;
    snprintf(to, sizeof to, "%s/%s", f.store, base);
    return copy_file((char *)file_name, to, pCB, NULL, NULL) == 0 ? 0 : 2;
}

int M3X_Rcv_File(int handle, unsigned char *file_path, void (*pCB)(unsigned int, unsigned int, unsigned char *))
{
    unsigned char name[260] = {0};
    char from[8192], to[8192];
    DIR *dir;
    struct dirent *e;
    struct stat st;
    long long newest = -1, mtime;
    size_t len;

    if (!ready(handle) || !file_path || !(dir = opendir(f.store))) return 1;
    while ((e = readdir(dir)) != NULL) {
        snprintf(from, sizeof from, "%s/%s", f.store, e->d_name);
        if (stat(from, &st) != 0 || !S_ISREG(st.st_mode) || strlen(e->d_name) >= sizeof name) continue;
        mtime = st.st_mtim.tv_sec * 1000000000LL + st.st_mtim.tv_nsec;
        if (mtime > newest) {
            newest = mtime;
            memset(name, 0, sizeof name);
            strcpy((char *)name, e->d_name);
        }
    }
    closedir(dir);
    if (!name[0]) return 2;
    len = strlen((char *)file_path);
    snprintf(from, sizeof from, "%s/%s", f.store, name);
    snprintf(to, sizeof to, "%s%s%s", file_path, len && file_path[len - 1] == '/' ? "" : "/", name);
    return copy_file(from, to, NULL, pCB, name) == 0 ? 0 : 3;
}
