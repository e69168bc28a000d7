/*
 * Stand-in for the native route engine "simulex" (called by 018 SimulexNet through DllImport).
 * Only the functions the path-of-travel add-in calls are here. Units are metres.
 *
 * Model: a move-plane buffer collects obstacle lines; a floor is made from the buffer by laying a grid
 * (cell GRID_STEP) over the lines' extent and blocking every cell whose centre lies within BODY_CLEARANCE
 * of a line. Exits are points on a floor. A distance map holds, for every cell, the walking distance to
 * the nearest of its exits (Dijkstra over the 8-connected grid, no corner cutting). A test route starts
 * at a point, runs down the distance map to an exit and is then straightened wherever the straight line
 * stays clear of blocked cells. Projects are saved as text (lines, exits, maps) and rebuilt on open.
 *
 * P/Invoke passes .NET bool as a 4-byte int, so bool parameters and results are int here.
 */
#include <math.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define EXPORT __attribute__((visibility("default")))

#define MAX_FLOORS 16
#define MAX_MAPS 64
#define TITLE_CHARS 40
#define GRID_STEP 0.1f         /* cell edge, m */
#define GRID_MARGIN 0.5f       /* free space around the lines' extent, m */
#define BODY_CLEARANCE 0.25f   /* half a body width: cells closer than this to a line are blocked */
#define SNAP_RADIUS 0.6f       /* a point on a blocked cell is moved to a free cell at most this far away */
#define MAX_CELLS 20000000L

typedef struct { float x1, y1, x2, y2; } LINE;
typedef struct { char Title[TITLE_CHARS]; uint16_t FlagTypeNumMP; float X, Y, Angle, Width; int32_t Flags; } EXIT;
typedef struct { float X, Y, Z, Angle; } PERSONVECTOR;

typedef struct { LINE line; int32_t flags; } BUFLINE;

typedef struct {
    int used;
    char title[TITLE_CHARS];
    BUFLINE *lines; int nlines;
    int nx, ny; float x0, y0, step;
    unsigned char *blocked;
} FLOOR;

typedef struct {
    char name[TITLE_CHARS];
    unsigned char *useExit; int nUseExit;   /* per exit: 1 = the map leads to it */
    int calculated;
    float *dist[MAX_FLOORS];                 /* per floor cell: distance to nearest exit, <0 unreachable */
} DISTMAP;

/* ---------------------------------------------------------------- state */
static BUFLINE *s_buf; static int s_nbuf, s_capbuf;
static char s_bufTitle[TITLE_CHARS];
static FLOOR s_floors[MAX_FLOORS];
static int s_nfloors;
static EXIT *s_exits; static int s_nexits, s_capexits;
static DISTMAP s_maps[MAX_MAPS];
static int s_nmaps;
static PERSONVECTOR *s_route; static int s_nroute;
static float s_routeDist;

static void copy_title(char *dst, const char *src)
{
    memset(dst, 0, TITLE_CHARS);
    if (src) memcpy(dst, src, strnlen(src, TITLE_CHARS - 1));
}

static int floor_of_flag(uint16_t flag) { return flag & 0x0FFF; }

/* ---------------------------------------------------------------- move-plane buffer and floors */
EXPORT void PrepareMovePlaneBufForFloor(int doResetBuf, int doAddFloor)
{
    (void)doAddFloor;
    if (doResetBuf) { s_nbuf = 0; s_bufTitle[0] = 0; }
}

EXPORT void SetMovePlaneBufTitle(const char *title) { copy_title(s_bufTitle, title); }

EXPORT void AddLinesToMovePlaneBuf(const LINE *lines, int32_t n, float botZ, float topZ, int32_t optionalFlags)
{
    (void)botZ; (void)topZ;
    if (!lines || n <= 0) return;
    if (s_nbuf + n > s_capbuf) {
        s_capbuf = (s_nbuf + n) * 2;
        s_buf = (BUFLINE *)realloc(s_buf, sizeof(BUFLINE) * s_capbuf);
    }
    for (int i = 0; i < n; i++) { s_buf[s_nbuf].line = lines[i]; s_buf[s_nbuf].flags = optionalFlags; s_nbuf++; }
}

static float seg_dist2(float px, float py, const LINE *l)
{
    float dx = l->x2 - l->x1, dy = l->y2 - l->y1;
    float len2 = dx * dx + dy * dy, t = 0;
    if (len2 > 0) { t = ((px - l->x1) * dx + (py - l->y1) * dy) / len2; if (t < 0) t = 0; if (t > 1) t = 1; }
    float qx = l->x1 + t * dx - px, qy = l->y1 + t * dy - py;
    return qx * qx + qy * qy;
}

static void floor_free(FLOOR *f)
{
    free(f->lines); free(f->blocked);
    memset(f, 0, sizeof(FLOOR));
}

/* Lays the grid over the lines and blocks the cells near them. */
static int floor_build(FLOOR *f)
{
    if (f->nlines == 0) return 0;
    float minx = 1e30f, miny = 1e30f, maxx = -1e30f, maxy = -1e30f;
    for (int i = 0; i < f->nlines; i++) {
        LINE *l = &f->lines[i].line;
        minx = fminf(minx, fminf(l->x1, l->x2)); maxx = fmaxf(maxx, fmaxf(l->x1, l->x2));
        miny = fminf(miny, fminf(l->y1, l->y2)); maxy = fmaxf(maxy, fmaxf(l->y1, l->y2));
    }
    float step = GRID_STEP;
    long nx, ny;
    for (;;) {
        nx = (long)ceilf((maxx - minx + 2 * GRID_MARGIN) / step) + 1;
        ny = (long)ceilf((maxy - miny + 2 * GRID_MARGIN) / step) + 1;
        if (nx * ny <= MAX_CELLS) break;
        step *= 1.5f;
    }
    f->nx = (int)nx; f->ny = (int)ny; f->step = step;
    f->x0 = minx - GRID_MARGIN; f->y0 = miny - GRID_MARGIN;
    f->blocked = (unsigned char *)calloc((size_t)nx * ny, 1);
    float r = BODY_CLEARANCE, r2 = r * r;
    for (int i = 0; i < f->nlines; i++) {
        LINE *l = &f->lines[i].line;
        int ix0 = (int)floorf((fminf(l->x1, l->x2) - r - f->x0) / step), ix1 = (int)ceilf((fmaxf(l->x1, l->x2) + r - f->x0) / step);
        int iy0 = (int)floorf((fminf(l->y1, l->y2) - r - f->y0) / step), iy1 = (int)ceilf((fmaxf(l->y1, l->y2) + r - f->y0) / step);
        if (ix0 < 0) ix0 = 0;
        if (iy0 < 0) iy0 = 0;
        if (ix1 >= f->nx) ix1 = f->nx - 1;
        if (iy1 >= f->ny) iy1 = f->ny - 1;
        for (int iy = iy0; iy <= iy1; iy++)
            for (int ix = ix0; ix <= ix1; ix++)
                if (seg_dist2(f->x0 + ix * step, f->y0 + iy * step, l) < r2)
                    f->blocked[(size_t)iy * f->nx + ix] = 1;
    }
    return 1;
}

static void maps_drop_floor(int iFloor)
{
    for (int m = 0; m < s_nmaps; m++) { free(s_maps[m].dist[iFloor]); s_maps[m].dist[iFloor] = NULL; s_maps[m].calculated = 0; }
}

static uint64_t add_floor(const BUFLINE *lines, int n, const char *title)
{
    int i = s_nfloors;
    if (i >= MAX_FLOORS) return 0;
    FLOOR *f = &s_floors[i];
    memset(f, 0, sizeof(FLOOR));
    f->lines = (BUFLINE *)malloc(sizeof(BUFLINE) * (n > 0 ? n : 1));
    memcpy(f->lines, lines, sizeof(BUFLINE) * n);
    f->nlines = n;
    copy_title(f->title, title);
    if (!floor_build(f)) { floor_free(f); return 0; }
    f->used = 1;
    maps_drop_floor(i);
    s_nfloors++;
    return (uint64_t)(i + 1);
}

EXPORT uint64_t AddFloorFromMovePlaneBuf(int32_t hwnd)
{
    (void)hwnd;
    return add_floor(s_buf, s_nbuf, s_bufTitle);
}

EXPORT int16_t GetNumFloors(void) { return (int16_t)s_nfloors; }

EXPORT void DeleteMovePlane(uint16_t flag)
{
    int i = floor_of_flag(flag);
    if (i >= s_nfloors) return;
    floor_free(&s_floors[i]);
    maps_drop_floor(i);
    for (int j = i; j < s_nfloors - 1; j++) {
        s_floors[j] = s_floors[j + 1];
        for (int m = 0; m < s_nmaps; m++) s_maps[m].dist[j] = s_maps[m].dist[j + 1];
    }
    memset(&s_floors[s_nfloors - 1], 0, sizeof(FLOOR));
    for (int m = 0; m < s_nmaps; m++) s_maps[m].dist[s_nfloors - 1] = NULL;
    s_nfloors--;
}

EXPORT float GetFloorDistanceMapDims(int32_t iFloor, int32_t *nx, int32_t *ny, float *x0, float *y0, float *z0)
{
    if (iFloor < 0 || iFloor >= s_nfloors) return 0;
    FLOOR *f = &s_floors[iFloor];
    *nx = f->nx; *ny = f->ny; *x0 = f->x0; *y0 = f->y0; *z0 = 0;
    return f->step;
}

/* ---------------------------------------------------------------- exits */
EXPORT int AddExit(const EXIT *e, int64_t isRebased)
{
    (void)isRebased;
    if (!e || floor_of_flag(e->FlagTypeNumMP) >= s_nfloors) return 0;
    if (s_nexits == s_capexits) { s_capexits = s_capexits ? s_capexits * 2 : 16; s_exits = (EXIT *)realloc(s_exits, sizeof(EXIT) * s_capexits); }
    s_exits[s_nexits] = *e;
    s_exits[s_nexits].Title[TITLE_CHARS - 1] = 0;
    s_nexits++;
    return 1;
}

EXPORT int16_t GetNumExits(void) { return (int16_t)s_nexits; }

EXPORT void DeleteExitsInMovePlane(uint16_t flag)
{
    int k = 0;
    for (int i = 0; i < s_nexits; i++) {
        int keep = floor_of_flag(s_exits[i].FlagTypeNumMP) != floor_of_flag(flag);
        for (int m = 0; m < s_nmaps; m++)
            if (i < s_maps[m].nUseExit) s_maps[m].useExit[k] = s_maps[m].useExit[i];
        if (keep) s_exits[k++] = s_exits[i];
    }
    for (int m = 0; m < s_nmaps; m++) { if (s_maps[m].nUseExit > k) s_maps[m].nUseExit = k; s_maps[m].calculated = 0; }
    s_nexits = k;
}

/* ---------------------------------------------------------------- distance maps */
static void map_free(DISTMAP *m)
{
    free(m->useExit);
    for (int f = 0; f < MAX_FLOORS; f++) free(m->dist[f]);
    memset(m, 0, sizeof(DISTMAP));
}

EXPORT int32_t GetNumDistanceMaps(void) { return s_nmaps; }

EXPORT int32_t SetNumDistanceMaps(int32_t n)
{
    if (n < 0 || n > MAX_MAPS) return s_nmaps;
    for (int m = n; m < s_nmaps; m++) map_free(&s_maps[m]);
    for (int m = s_nmaps; m < n; m++) { memset(&s_maps[m], 0, sizeof(DISTMAP)); snprintf(s_maps[m].name, TITLE_CHARS, "Map %d", m); }
    s_nmaps = n;
    return s_nmaps;
}

EXPORT int32_t AddDistanceMapWithName(const char *name)
{
    if (s_nmaps >= MAX_MAPS) return -1;
    DISTMAP *m = &s_maps[s_nmaps];
    memset(m, 0, sizeof(DISTMAP));
    copy_title(m->name, name);
    return s_nmaps++;
}

EXPORT int32_t UseExitByNum(int32_t iMap, int32_t iExit, int32_t onOff)
{
    if (iMap < 0 || iMap >= s_nmaps || iExit < 0 || iExit >= s_nexits) return 0;
    DISTMAP *m = &s_maps[iMap];
    if (m->nUseExit < s_nexits) {
        m->useExit = (unsigned char *)realloc(m->useExit, s_nexits);
        memset(m->useExit + m->nUseExit, 0, s_nexits - m->nUseExit);
        m->nUseExit = s_nexits;
    }
    m->useExit[iExit] = onOff ? 1 : 0;
    m->calculated = 0;
    return 1;
}

EXPORT void SetBuildingMapCalcsDone(int done) { (void)done; }

static int cell_of(const FLOOR *f, float x, float y, int *ix, int *iy)
{
    *ix = (int)lroundf((x - f->x0) / f->step);
    *iy = (int)lroundf((y - f->y0) / f->step);
    return *ix >= 0 && *iy >= 0 && *ix < f->nx && *iy < f->ny;
}

/* Nearest cell to (x,y), within SNAP_RADIUS, that is free (and, with dist given, reached). */
static long snap_cell(const FLOOR *f, const float *dist, float x, float y)
{
    int cx, cy;
    cell_of(f, x, y, &cx, &cy);
    int rad = (int)ceilf(SNAP_RADIUS / f->step);
    long best = -1; float bestd = 1e30f;
    for (int dy = -rad; dy <= rad; dy++)
        for (int dx = -rad; dx <= rad; dx++) {
            int ix = cx + dx, iy = cy + dy;
            if (ix < 0 || iy < 0 || ix >= f->nx || iy >= f->ny) continue;
            long c = (long)iy * f->nx + ix;
            if (f->blocked[c] || (dist && dist[c] < 0)) continue;
            float ddx = f->x0 + ix * f->step - x, ddy = f->y0 + iy * f->step - y, d = ddx * ddx + ddy * ddy;
            if (d <= SNAP_RADIUS * SNAP_RADIUS && d < bestd) { bestd = d; best = c; }
        }
    return best;
}

/* binary heap of (distance, cell) */
typedef struct { float d; long c; } HEAPITEM;
static HEAPITEM *s_heap; static long s_nheap, s_capheap;
static void heap_push(float d, long c)
{
    if (s_nheap == s_capheap) { s_capheap = s_capheap ? s_capheap * 2 : 1024; s_heap = (HEAPITEM *)realloc(s_heap, sizeof(HEAPITEM) * s_capheap); }
    long i = s_nheap++;
    while (i > 0) { long p = (i - 1) / 2; if (s_heap[p].d <= d) break; s_heap[i] = s_heap[p]; i = p; }
    s_heap[i].d = d; s_heap[i].c = c;
}
static HEAPITEM heap_pop(void)
{
    HEAPITEM top = s_heap[0], last = s_heap[--s_nheap];
    long i = 0;
    for (;;) {
        long l = 2 * i + 1, r = l + 1, m = i;
        float dm = last.d;
        if (l < s_nheap && s_heap[l].d < dm) { m = l; dm = s_heap[l].d; }
        if (r < s_nheap && s_heap[r].d < dm) { m = r; }
        if (m == i) break;
        s_heap[i] = s_heap[m]; i = m;
    }
    if (s_nheap > 0) s_heap[i] = last;
    return top;
}

static const int DX[8] = { 1, -1, 0, 0, 1, 1, -1, -1 };
static const int DY[8] = { 0, 0, 1, -1, 1, -1, 1, -1 };

/* A move to neighbour k is allowed when the target is free and, for diagonals, both sides are free. */
static int can_move(const FLOOR *f, int ix, int iy, int k)
{
    int nx = ix + DX[k], ny = iy + DY[k];
    if (nx < 0 || ny < 0 || nx >= f->nx || ny >= f->ny) return 0;
    if (f->blocked[(long)ny * f->nx + nx]) return 0;
    if (k >= 4 && (f->blocked[(long)iy * f->nx + nx] || f->blocked[(long)ny * f->nx + ix])) return 0;
    return 1;
}

static int calc_map_floor(DISTMAP *m, int iFloor)
{
    FLOOR *f = &s_floors[iFloor];
    long n = (long)f->nx * f->ny;
    free(m->dist[iFloor]);
    float *dist = m->dist[iFloor] = (float *)malloc(sizeof(float) * n);
    for (long c = 0; c < n; c++) dist[c] = -1;
    s_nheap = 0;
    int seeds = 0;
    for (int e = 0; e < s_nexits && e < m->nUseExit; e++) {
        if (!m->useExit[e] || floor_of_flag(s_exits[e].FlagTypeNumMP) != iFloor) continue;
        long c = snap_cell(f, NULL, s_exits[e].X, s_exits[e].Y);
        if (c < 0) continue;
        float dx = f->x0 + (c % f->nx) * f->step - s_exits[e].X, dy = f->y0 + (c / f->nx) * f->step - s_exits[e].Y;
        float d0 = sqrtf(dx * dx + dy * dy);
        if (dist[c] < 0 || d0 < dist[c]) { dist[c] = d0; heap_push(d0, c); seeds++; }
    }
    const float diag = f->step * 1.41421356f;
    while (s_nheap > 0) {
        HEAPITEM it = heap_pop();
        if (it.d > dist[it.c]) continue;
        int ix = (int)(it.c % f->nx), iy = (int)(it.c / f->nx);
        for (int k = 0; k < 8; k++) {
            if (!can_move(f, ix, iy, k)) continue;
            long nc = (long)(iy + DY[k]) * f->nx + ix + DX[k];
            float nd = it.d + (k < 4 ? f->step : diag);
            if (dist[nc] < 0 || nd < dist[nc]) { dist[nc] = nd; heap_push(nd, nc); }
        }
    }
    return seeds;
}

EXPORT int32_t CalculateDistanceMap(int32_t iMap, int hasBeenPrepared)
{
    (void)hasBeenPrepared;
    if (iMap < 0 || iMap >= s_nmaps || s_nfloors == 0) return 0;
    DISTMAP *m = &s_maps[iMap];
    int seeds = 0;
    for (int fl = 0; fl < s_nfloors; fl++) seeds += calc_map_floor(m, fl);
    m->calculated = seeds > 0;
    return m->calculated;
}

/* Cell values: 1 + distance in mm for cells that reach an exit, 0 for free cells that do not, -1 blocked. */
EXPORT int32_t GetFloorMapValues(int32_t iFloor, int32_t iMap, int32_t nAlloc, int32_t *out)
{
    if (iFloor < 0 || iFloor >= s_nfloors || iMap < 0 || iMap >= s_nmaps || !out) return 0;
    FLOOR *f = &s_floors[iFloor];
    float *dist = s_maps[iMap].dist[iFloor];
    long n = (long)f->nx * f->ny;
    if (n > nAlloc) n = nAlloc;
    for (long c = 0; c < n; c++)
        out[c] = f->blocked[c] ? -1 : (dist && dist[c] >= 0 ? 1 + (int32_t)lroundf(dist[c] * 1000.0f) : 0);
    return (int32_t)n;
}

/* ---------------------------------------------------------------- test routes */
static void route_add(float x, float y)
{
    s_route = (PERSONVECTOR *)realloc(s_route, sizeof(PERSONVECTOR) * (s_nroute + 1));
    s_route[s_nroute].X = x; s_route[s_nroute].Y = y; s_route[s_nroute].Z = 0; s_route[s_nroute].Angle = 0;
    s_nroute++;
}

/* Whether the straight segment stays on free cells (sampled at a quarter cell). */
static int clear_line(const FLOOR *f, float xa, float ya, float xb, float yb)
{
    float len = sqrtf((xb - xa) * (xb - xa) + (yb - ya) * (yb - ya));
    int n = (int)ceilf(len / (f->step * 0.25f)) + 1;
    for (int i = 0; i <= n; i++) {
        float t = (float)i / n;
        int ix, iy;
        if (!cell_of(f, xa + t * (xb - xa), ya + t * (yb - ya), &ix, &iy)) return 0;
        if (f->blocked[(long)iy * f->nx + ix]) return 0;
    }
    return 1;
}

EXPORT int32_t CalcTestRouteVectorsFrom(float x, float y, uint16_t flag, int32_t iMap, int32_t iPopGroup)
{
    (void)iPopGroup;
    free(s_route); s_route = NULL; s_nroute = 0; s_routeDist = 0;
    int fl = floor_of_flag(flag);
    if (fl >= s_nfloors || iMap < 0 || iMap >= s_nmaps || !s_maps[iMap].calculated) return 0;
    FLOOR *f = &s_floors[fl];
    float *dist = s_maps[iMap].dist[fl];
    if (!dist) return 0;
    long c = snap_cell(f, dist, x, y);
    if (c < 0) return 0;

    /* Walk down the map: always to the neighbour nearest to an exit. */
    long cap = 1024, n = 0;
    long *cells = (long *)malloc(sizeof(long) * cap);
    cells[n++] = c;
    while (dist[c] > 0) {
        int ix = (int)(c % f->nx), iy = (int)(c / f->nx);
        long best = -1; float bd = dist[c];
        for (int k = 0; k < 8; k++) {
            if (!can_move(f, ix, iy, k)) continue;
            long nc = (long)(iy + DY[k]) * f->nx + ix + DX[k];
            if (dist[nc] >= 0 && dist[nc] < bd) { bd = dist[nc]; best = nc; }
        }
        if (best < 0) break;          /* an exit cell seeded at its exact offset */
        c = best;
        if (n == cap) { cap *= 2; cells = (long *)realloc(cells, sizeof(long) * cap); }
        cells[n++] = c;
    }

    /* Nearest used exit to the final cell: the route ends on it. */
    float ex = f->x0 + (c % f->nx) * f->step, ey = f->y0 + (c / f->nx) * f->step, bestd = 1e30f;
    float tx = ex, ty = ey;
    for (int e = 0; e < s_nexits && e < s_maps[iMap].nUseExit; e++) {
        if (!s_maps[iMap].useExit[e] || floor_of_flag(s_exits[e].FlagTypeNumMP) != fl) continue;
        float d = (s_exits[e].X - ex) * (s_exits[e].X - ex) + (s_exits[e].Y - ey) * (s_exits[e].Y - ey);
        if (d < bestd) { bestd = d; tx = s_exits[e].X; ty = s_exits[e].Y; }
    }

    /* Straighten: from each kept point jump to the farthest later cell in clear sight. */
    route_add(x, y);
    float px = f->x0 + (cells[0] % f->nx) * f->step, py = f->y0 + (cells[0] / f->nx) * f->step;
    if (fabsf(px - x) > 1e-4f || fabsf(py - y) > 1e-4f) route_add(px, py);
    long i = 0;
    while (i < n - 1) {
        long j = n - 1;
        for (; j > i + 1; j--) {
            float qx = f->x0 + (cells[j] % f->nx) * f->step, qy = f->y0 + (cells[j] / f->nx) * f->step;
            if (clear_line(f, px, py, qx, qy)) break;
        }
        px = f->x0 + (cells[j] % f->nx) * f->step; py = f->y0 + (cells[j] / f->nx) * f->step;
        route_add(px, py);
        i = j;
    }
    if (fabsf(px - tx) > 1e-4f || fabsf(py - ty) > 1e-4f) route_add(tx, ty);
    free(cells);

    /* A last pass over the exact positions: keep only the corners that sight needs. */
    int kept = 1;
    for (int a = 0; a < s_nroute - 1;) {
        int b = s_nroute - 1;
        while (b > a + 1 && !clear_line(f, s_route[a].X, s_route[a].Y, s_route[b].X, s_route[b].Y)) b--;
        s_route[kept++] = s_route[b];
        a = b;
    }
    s_nroute = kept;
    for (int k = 0; k < s_nroute; k++) {
        int a = k < s_nroute - 1 ? k : k - 1;
        if (a >= 0 && a + 1 < s_nroute)
            s_route[k].Angle = atan2f(s_route[a + 1].Y - s_route[a].Y, s_route[a + 1].X - s_route[a].X) * 57.2957795f;
        if (k > 0)
            s_routeDist += sqrtf((s_route[k].X - s_route[k - 1].X) * (s_route[k].X - s_route[k - 1].X) + (s_route[k].Y - s_route[k - 1].Y) * (s_route[k].Y - s_route[k - 1].Y));
    }
    return s_nroute;
}

EXPORT int32_t GetNumTestRoutePositions(void) { return s_nroute; }

EXPORT float GetAndEndTestRouteVectors(PERSONVECTOR *out, int32_t nPos)
{
    float d = s_routeDist;
    if (out) for (int i = 0; i < nPos && i < s_nroute; i++) out[i] = s_route[i];
    free(s_route); s_route = NULL; s_nroute = 0; s_routeDist = 0;
    return d;
}

/* ---------------------------------------------------------------- projects */
/* The engine takes Windows paths; here a backslash is a directory separator. */
static char *native_path(const char *path)
{
    char *p = strdup(path ? path : "");
    for (char *c = p; *c; c++) if (*c == '\\') *c = '/';
    return p;
}

EXPORT int32_t SaveProjectInPath(const char *projectPath)
{
    char *path = native_path(projectPath);
    FILE *fp = fopen(path, "w");
    free(path);
    if (!fp) return 0;
    fprintf(fp, "SIMULEX-PROJECT 1\nFLOORS %d\n", s_nfloors);
    for (int i = 0; i < s_nfloors; i++) {
        fprintf(fp, "FLOOR %d %s\n", s_floors[i].nlines, s_floors[i].title[0] ? s_floors[i].title : "-");
        for (int k = 0; k < s_floors[i].nlines; k++) {
            LINE *l = &s_floors[i].lines[k].line;
            fprintf(fp, "%.9g %.9g %.9g %.9g %d\n", l->x1, l->y1, l->x2, l->y2, s_floors[i].lines[k].flags);
        }
    }
    fprintf(fp, "EXITS %d\n", s_nexits);
    for (int e = 0; e < s_nexits; e++)
        fprintf(fp, "%u %.9g %.9g %.9g %.9g %d %s\n", s_exits[e].FlagTypeNumMP, s_exits[e].X, s_exits[e].Y, s_exits[e].Angle, s_exits[e].Width, s_exits[e].Flags, s_exits[e].Title[0] ? s_exits[e].Title : "-");
    fprintf(fp, "MAPS %d\n", s_nmaps);
    for (int m = 0; m < s_nmaps; m++) {
        fprintf(fp, "MAP %d %d %s\n", s_maps[m].calculated, s_maps[m].nUseExit, s_maps[m].name[0] ? s_maps[m].name : "-");
        for (int e = 0; e < s_maps[m].nUseExit; e++) fprintf(fp, "%d ", s_maps[m].useExit[e]);
        fprintf(fp, "\n");
    }
    int ok = !ferror(fp);
    fclose(fp);
    return ok;
}

static void close_project(void)
{
    SetNumDistanceMaps(0);
    while (s_nfloors > 0) DeleteMovePlane((uint16_t)(0x1000 | (s_nfloors - 1)));
    s_nexits = 0; s_nbuf = 0;
}

static void read_title(FILE *fp, char *dst)
{
    char buf[256];
    if (!fgets(buf, sizeof buf, fp)) { dst[0] = 0; return; }
    char *s = buf; while (*s == ' ') s++;
    s[strcspn(s, "\r\n")] = 0;
    copy_title(dst, strcmp(s, "-") == 0 ? "" : s);
}

/* Rebuilds floors from their lines and recalculates the maps that were calculated when saved. */
EXPORT int OpenProject(int32_t hwnd, const char *projectPath)
{
    (void)hwnd;
    char *path = native_path(projectPath);
    FILE *fp = fopen(path, "r");
    free(path);
    if (!fp) return 0;
    int version, nf, ok = 1;
    if (fscanf(fp, "SIMULEX-PROJECT %d FLOORS %d", &version, &nf) != 2) { fclose(fp); return 0; }
    close_project();
    for (int i = 0; i < nf && ok; i++) {
        int nl;
        char title[TITLE_CHARS];
        if (fscanf(fp, " FLOOR %d", &nl) != 1) { ok = 0; break; }
        read_title(fp, title);
        BUFLINE *lines = (BUFLINE *)malloc(sizeof(BUFLINE) * (nl > 0 ? nl : 1));
        for (int k = 0; k < nl; k++)
            if (fscanf(fp, "%f %f %f %f %d", &lines[k].line.x1, &lines[k].line.y1, &lines[k].line.x2, &lines[k].line.y2, &lines[k].flags) != 5) ok = 0;
        if (ok && !add_floor(lines, nl, title)) ok = 0;
        free(lines);
    }
    int ne = 0;
    if (ok && fscanf(fp, " EXITS %d", &ne) != 1) ok = 0;
    for (int e = 0; e < ne && ok; e++) {
        EXIT x; unsigned flag;
        memset(&x, 0, sizeof x);
        if (fscanf(fp, "%u %f %f %f %f %d", &flag, &x.X, &x.Y, &x.Angle, &x.Width, &x.Flags) != 6) { ok = 0; break; }
        x.FlagTypeNumMP = (uint16_t)flag;
        read_title(fp, x.Title);
        if (!AddExit(&x, 0)) ok = 0;
    }
    int nm = 0;
    if (ok && fscanf(fp, " MAPS %d", &nm) != 1) ok = 0;
    for (int m = 0; m < nm && ok; m++) {
        int calc, nu;
        char name[TITLE_CHARS];
        if (fscanf(fp, " MAP %d %d", &calc, &nu) != 2) { ok = 0; break; }
        read_title(fp, name);
        int im = AddDistanceMapWithName(name);
        for (int e = 0; e < nu; e++) { int u = 0; if (fscanf(fp, "%d", &u) != 1) ok = 0; UseExitByNum(im, e, u); }
        if (ok && calc) CalculateDistanceMap(im, 1);
    }
    fclose(fp);
    if (!ok) close_project();
    return ok;
}
