/* Stand-in for the native lockstep library "snake" (w.snake.lockstep.NativeSnake's [DllImport("snake")]),
 * which is not in the tree. Only the entry points the C# callers use, doing the plain work they imply:
 * a small deterministic world (snakes steered by the per-frame ops, food, border death, time limit),
 * the terminal's per-frame command store, and the terminal file that a replay loads (plain text:
 * "max N", "player uid id team name location", "frame id leaveBits hexdata"). Built by Game.csproj with gcc. */
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef unsigned long long u64;
typedef void (*EvtHandler)(u64 uid, int from, int evt, void *ptr);
typedef void (*LogHandler)(const char *s);
typedef int (*FileLoader)(const char *path, void *dest);

#define MAXP 64
#define MAXV 256
#define MAXF 256
#define PER_SNAKE 2
#define OP_REBORN 0x7E
#define RADIUS 3000

typedef struct { float x, y; } V2;
typedef struct {
    u64 uid; int used, alive, team, energy, maxEnergy, acc, kills, deaths, deadReason;
    u64 enemy; float angle, target; V2 verts[MAXV]; int vcnt; V2 prevHead;
    float headExt, widthExt, tailExt, bodyHdW, meshZ;
    char name[128], location[128];
} Snake;
typedef struct { u64 uid; int used; float x, y; int radius, type, style; } Food;
typedef struct { u64 uid; int id, team; char name[128], location[128]; } Player;
typedef struct { int set, leave, count; unsigned char data[MAXP * PER_SNAKE]; } Cmd;

static EvtHandler sEvt;
static LogHandler sLog;
static FileLoader sLoader;
static int sConfigLoaded, sFrameDelta = 50, sTimeLimit, sMaxPlayer = MAXP, sOrderId;
static unsigned int sSeed = 1;
static u64 sFrame, sNextFrame = 1, sDoneFrame, sFoodUid;
static Snake sSnakes[MAXP];
static Food sFoods[MAXF];
static Player sPlayers[MAXP];
static int sPlayerCnt;
static Cmd *sCmds;
static u64 sCmdCap;

static float rnd(void) { sSeed = sSeed * 1103515245u + 12345u; return ((sSeed >> 8) & 0xFFFF) / 65536.0f; }

static Cmd *cmd_at(u64 f)
{
    if (f >= sCmdCap) {
        u64 cap = sCmdCap ? sCmdCap : 256;
        while (cap <= f) cap *= 2;
        sCmds = realloc(sCmds, cap * sizeof(Cmd));
        memset(sCmds + sCmdCap, 0, (cap - sCmdCap) * sizeof(Cmd));
        sCmdCap = cap;
    }
    return &sCmds[f];
}

static void spawn_food(void)
{
    for (int i = 0; i < MAXF; i++) {
        Food *f = &sFoods[i];
        if (f->used) continue;
        float a = rnd() * 6.2831853f, r = sqrtf(rnd()) * (RADIUS - 100);
        f->used = 1; f->uid = ++sFoodUid; f->x = cosf(a) * r; f->y = sinf(a) * r;
        f->radius = 5; f->type = 0; f->style = (int)(rnd() * 8);
        if (sEvt) sEvt(f->uid, 1, 0, f);
        return;
    }
}

static void spawn_snake(Snake *s)
{
    float a = rnd() * 6.2831853f, r = rnd() * RADIUS * 0.5f;
    s->alive = 1; s->energy = 1000; s->acc = 0; s->enemy = 0; s->deadReason = 0;
    s->angle = s->target = rnd() * 360.0f; s->vcnt = 10;
    for (int i = 0; i < s->vcnt; i++) { s->verts[i].x = cosf(a) * r - i * 4.0f; s->verts[i].y = sinf(a) * r; }
    s->prevHead = s->verts[0];
    if (s->energy > s->maxEnergy) s->maxEnergy = s->energy;
    if (sEvt) sEvt(s->uid, 0, 0, s);
}

/* reason as Snake_GetDeadReason reports it: 0 killed by another snake (enemy is its uid), 2 the border, the
   self-caused death (Profile.DeadReason.DESTORY) */
static void kill_snake(Snake *s, int reason, u64 enemy)
{
    s->alive = 0; s->deadReason = reason; s->enemy = enemy; s->deaths++;
    if (sEvt) sEvt(s->uid, 0, 1, s);
}

static void step_world(void)
{
    float speed = 6.0f * sFrameDelta / 50.0f;
    for (int i = 0; i < MAXP; i++) {
        Snake *s = &sSnakes[i];
        if (!s->used || !s->alive) continue;
        float d = fmodf(s->target - s->angle + 540.0f, 360.0f) - 180.0f;
        s->angle += d > 15 ? 15 : (d < -15 ? -15 : d);
        float v = (s->acc && s->energy > 1000) ? speed * 2 : speed;
        if (v > speed) s->energy -= 10;
        s->prevHead = s->verts[0];
        int n = s->energy / 100 + 2; if (n > MAXV) n = MAXV;
        if (n > s->vcnt) s->vcnt = n;
        memmove(s->verts + 1, s->verts, (s->vcnt - 1) * sizeof(V2));
        s->verts[0].x += cosf(s->angle * 0.0174533f) * v;
        s->verts[0].y += sinf(s->angle * 0.0174533f) * v;
        s->vcnt = n;
        for (int k = 0; k < MAXF; k++) {
            Food *f = &sFoods[k];
            float dx = f->x - s->verts[0].x, dy = f->y - s->verts[0].y;
            if (f->used && dx * dx + dy * dy < 400.0f) {
                f->used = 0; s->energy += 100;
                if (s->energy > s->maxEnergy) s->maxEnergy = s->energy;
                if (sEvt) sEvt(f->uid, 1, 1, f);
                spawn_food();
            }
        }
    }
    for (int i = 0; i < MAXP; i++) {
        Snake *s = &sSnakes[i];
        if (!s->used || !s->alive) continue;
        V2 h = s->verts[0];
        if (h.x * h.x + h.y * h.y > (float)RADIUS * RADIUS) { kill_snake(s, 2, 0); continue; }
        for (int j = 0; j < MAXP; j++) {
            Snake *o = &sSnakes[j];
            if (j == i || !o->used || !o->alive) continue;
            for (int k = 1; k < o->vcnt; k++) {
                float dx = o->verts[k].x - h.x, dy = o->verts[k].y - h.y;
                if (dx * dx + dy * dy < 64.0f) { o->kills++; kill_snake(s, 0, o->uid); k = o->vcnt; j = MAXP; }
            }
        }
    }
}

/* world */
void CreateWorld(int mode, EvtHandler h)
{
    (void)mode;
    memset(sSnakes, 0, sizeof sSnakes); memset(sFoods, 0, sizeof sFoods);
    sEvt = h; sFrame = 0; sNextFrame = 1; sDoneFrame = 0; sFoodUid = 0; sPlayerCnt = 0; sTimeLimit = 0; sSeed = 1;
    free(sCmds); sCmds = NULL; sCmdCap = 0;
}
void SetFrameDelta(int ms) { sFrameDelta = ms > 0 ? ms : 50; }
void SetRandSeed(int seed) { sSeed = (unsigned int)seed; }
void InitWorld(void) { }
void StepWorld(u64 frame) { sFrame = frame; step_world(); }
void DestroyWorld(void) { sEvt = NULL; }
void EnableLog(int e) { (void)e; }
void SetLogHandler(LogHandler h) { sLog = h; }
void SetKillNotifyHandler(void *h) { (void)h; }
void SetSkillNotifyHandler(void *h) { (void)h; }
void SetMonster(int maxCnt, int aiId, const char *name) { (void)maxCnt; (void)aiId; (void)name; }
int World_GetRadius(void) { return RADIUS; }
int World_GetBorder(void) { return RADIUS; }
int World_IsOver(void) { return sTimeLimit > 0 && sFrame * (u64)sFrameDelta >= (u64)sTimeLimit * 1000; }
void Normal_SetTimeLimit(int t) { sTimeLimit = t; }
void Team_SetTimeLimit(int t) { sTimeLimit = t; }
void Team_SetSuccessLength(int l) { (void)l; }
float Util_TestCompute(int times) { float c = 0; for (int i = 0; i < times; i++) c += sqrtf((float)i); return c; }

static Snake *snake_of(int id) { return (id >= 0 && id < MAXP) ? &sSnakes[id] : NULL; }

int World_SetPlayer(u64 frameId, u64 uid, int playerId, int teamId, const char *name, const char *location,
                    int aiId, int robot, int deadId, int *adds, int addLen, int *skills, int skillLen)
{
    (void)frameId; (void)uid; (void)aiId; (void)robot; (void)deadId; (void)adds; (void)addLen; (void)skills; (void)skillLen;
    Snake *s = snake_of(playerId);
    if (!s) return 0;
    int known = 0;
    for (int i = 0; i < sPlayerCnt; i++) if (sPlayers[i].id == playerId) known = 1;
    if (!known && sPlayerCnt < MAXP) {
        Player *p = &sPlayers[sPlayerCnt++];
        p->uid = uid; p->id = playerId; p->team = teamId;
        snprintf(p->name, sizeof p->name, "%s", name ? name : ""); snprintf(p->location, sizeof p->location, "%s", location ? location : "");
    }
    if (s->used && s->alive) return 1;
    s->used = 1; s->uid = (u64)playerId; s->team = teamId;
    snprintf(s->name, sizeof s->name, "%s", name ? name : ""); snprintf(s->location, sizeof s->location, "%s", location ? location : "");
    if (!sFoodUid) for (int i = 0; i < 40; i++) spawn_food();
    spawn_snake(s);
    return 1;
}

/* config */
int Config_IsLoaded(void) { return sConfigLoaded; }
void Config_Reset(FileLoader l) { sLoader = l; sConfigLoaded = 0; }
void Config_DoLoad(void) { sConfigLoaded = 1; }
int GetSkillConf(int id, int *cd, int *duration) { (void)id; *cd = 10000; *duration = 3000; return 1; }
int GetSkillMinEnergy(int id, int *energy) { (void)id; *energy = 0; return 1; }

/* terminal */
void Terminal_SetMaxPlayerCnt(int n) { sMaxPlayer = n > 0 ? n : MAXP; }
u64 Terminal_GetDoneFrameId(void) { return sDoneFrame; }
u64 Terminal_GetNextFrameId(void) { return sNextFrame; }
int Terminal_GetPlayerOrderId(void) { return sOrderId; }
void Terminal_SetPlayerOrderId(int id) { sOrderId = id; }

int Terminal_PushBinaryCmd(u64 frameId, int leaveBits, const unsigned char *data, int count, int toWait, u64 fromFrameId)
{
    (void)toWait; (void)fromFrameId;
    if (frameId == 0 || count < 0 || count > MAXP * PER_SNAKE) return 0;
    Cmd *c = cmd_at(frameId);
    c->set = 1; c->leave = leaveBits; c->count = count;
    if (count) memcpy(c->data, data, count);
    if (frameId + 1 > sNextFrame) sNextFrame = frameId + 1;
    return 1;
}

/* Applies frame frameId's ops (one PER_SNAKE-byte slot a player, in the order players were set) and steps. */
int Terminal_DoCmd(u64 frameId, u64 *actorCount)
{
    if (frameId >= sNextFrame || frameId != sDoneFrame + 1) return 0;
    Cmd *c = cmd_at(frameId);
    int actors = 0;
    for (int i = 0; c->set && i < sPlayerCnt && (i + 1) * PER_SNAKE <= c->count; i++) {
        Snake *s = snake_of(sPlayers[i].id);
        unsigned char b = c->data[i * PER_SNAKE];
        if (!s || !s->used) continue;
        actors++;
        if (b == OP_REBORN) { if (!s->alive) spawn_snake(s); continue; }
        s->target = (b & 0x7F) * 3.0f; s->acc = (b & 0x80) != 0;
    }
    *actorCount = (u64)actors;
    sDoneFrame = frameId;
    StepWorld(frameId);
    return 1;
}

static int write_terminal(const char *file)
{
    FILE *fp = fopen(file, "w");
    if (!fp) return 0;
    fprintf(fp, "max %d\n", sMaxPlayer);
    for (int i = 0; i < sPlayerCnt; i++)
        fprintf(fp, "player %llu %d %d %s %s\n", sPlayers[i].uid, sPlayers[i].id, sPlayers[i].team,
                sPlayers[i].name[0] ? sPlayers[i].name : "-", sPlayers[i].location[0] ? sPlayers[i].location : "-");
    for (u64 f = 1; f < sNextFrame && f < sCmdCap; f++) {
        if (!sCmds[f].set) continue;
        fprintf(fp, "frame %llu %d ", f, sCmds[f].leave);
        for (int k = 0; k < sCmds[f].count; k++) fprintf(fp, "%02x", sCmds[f].data[k]);
        fprintf(fp, "\n");
    }
    fclose(fp);
    return 1;
}
int Terminal_LogToFile(const char *file) { return write_terminal(file); }
int Terminal_SerializeToFile(const char *file) { return write_terminal(file); }

int Terminal_DerializeFromFile(const char *file)
{
    FILE *fp = fopen(file, "r");
    char line[1024], a[128], b[128], hex[MAXP * PER_SNAKE * 2 + 2];
    if (!fp) return 0;
    sPlayerCnt = 0; sNextFrame = 1; sDoneFrame = 0;
    while (fgets(line, sizeof line, fp)) {
        u64 u; int id, team, leave, got; unsigned long long f;
        if (sscanf(line, "max %d", &id) == 1) sMaxPlayer = id;
        else if (sscanf(line, "player %llu %d %d %127s %127s", &u, &id, &team, a, b) == 5 && sPlayerCnt < MAXP) {
            Player *p = &sPlayers[sPlayerCnt++];
            p->uid = u; p->id = id; p->team = team;
            snprintf(p->name, sizeof p->name, "%s", strcmp(a, "-") ? a : "");
            snprintf(p->location, sizeof p->location, "%s", strcmp(b, "-") ? b : "");
        }
        else if ((got = sscanf(line, "frame %llu %d %514s", &f, &leave, hex)) >= 2) {
            unsigned char data[MAXP * PER_SNAKE]; int n = 0;
            if (got < 3) hex[0] = 0;
            for (; hex[n * 2] && hex[n * 2 + 1] && n < MAXP * PER_SNAKE; n++) { unsigned int v; sscanf(hex + n * 2, "%2x", &v); data[n] = (unsigned char)v; }
            Terminal_PushBinaryCmd(f, leave, data, n, 0, 0);
        }
    }
    fclose(fp);
    return 1;
}
void Terminal_GetAllPlayerCnt(int *all, int *max) { *all = sPlayerCnt; *max = sMaxPlayer; }
int Terminal_GetPlayer(int index, u64 *uid, int *playerId, int *teamId, char *name, char *location)
{
    if (index < 0 || index >= sPlayerCnt) return 0;
    Player *p = &sPlayers[index];
    *uid = p->uid; *playerId = p->id; *teamId = p->team;
    strcpy(name, p->name); strcpy(location, p->location);
    return 1;
}

/* units and snakes */
u64 Unit_GetUid(Snake *s) { return s->uid; }
int Unit_IsDead(Snake *s) { return !s->alive; }
int Unit_GetEnemyUid(Snake *s, u64 *v) { *v = s->enemy; return s->enemy != 0; }
static void bounds(Snake *s, float *x0, float *y0, float *x1, float *y1)
{
    *x0 = *x1 = s->verts[0].x; *y0 = *y1 = s->verts[0].y;
    for (int i = 1; i < s->vcnt; i++) {
        if (s->verts[i].x < *x0) *x0 = s->verts[i].x; if (s->verts[i].x > *x1) *x1 = s->verts[i].x;
        if (s->verts[i].y < *y0) *y0 = s->verts[i].y; if (s->verts[i].y > *y1) *y1 = s->verts[i].y;
    }
}
void Unit_GetBounds(Snake *s, int *x, int *y, int *w, int *h)
{
    float x0, y0, x1, y1; bounds(s, &x0, &y0, &x1, &y1);
    *x = (int)x0; *y = (int)y0; *w = (int)(x1 - x0); *h = (int)(y1 - y0);
}
int Snake_GetTeamId(Snake *s) { return s->team; }
int Snake_GetLogicVerts(Snake *s, V2 *pos, int len) { int n = s->vcnt < len ? s->vcnt : len; memcpy(pos, s->verts, n * sizeof(V2)); return n; }
static int copy_str(const char *src, char *dst, unsigned int cap) { int n = (int)strlen(src); if ((unsigned)n >= cap) n = cap - 1; memcpy(dst, src, n); dst[n] = 0; return n; }
int Snake_GetName(Snake *s, char *b, unsigned int cap) { return copy_str(s->name, b, cap); }
int Snake_GetLocation(Snake *s, char *b, unsigned int cap) { return copy_str(s->location, b, cap); }
int Snake_SetName(Snake *s, const char *n, const char *l) { snprintf(s->name, sizeof s->name, "%s", n); snprintf(s->location, sizeof s->location, "%s", l); return 1; }
int Snake_GetEnergy(Snake *s) { return s->energy; }
int Snake_GetLength(Snake *s) { return s->vcnt; }
int Snake_GetWidth(Snake *s) { return 10 + s->energy / 1000; }
int Snake_CanAcc(Snake *s) { return s->energy > 1000; }
int Snake_GetAcc(Snake *s) { return s->acc; }
float Snake_GetAngle(Snake *s) { return s->angle; }
void Snake_GetHeadCorner(Snake *s, float *x, float *y) { *x = s->verts[0].x; *y = s->verts[0].y; }
int Snake_GetInvincible(Snake *s) { (void)s; return 0; }
void Snake_SetInvincible(Snake *s, int v) { (void)s; (void)v; }
int Snake_GetProtecting(Snake *s) { (void)s; return 0; }
int Snake_GetHidden(Snake *s) { (void)s; return 0; }
int Snake_GetHasShield(Snake *s) { (void)s; return 0; }
int Snake_GetKillCnt(Snake *s, int *k, int *ck, int *d) { *k = s->kills; *ck = s->kills; *d = s->deaths; return 1; }
int Snake_Stat_GetTotalKillCnt(Snake *s) { return s->kills; }
int Snake_Stat_GetTotalDeadCnt(Snake *s) { return s->deaths; }
int Snake_Stat_IsEnemy(Snake *s, u64 t) { return s->enemy == t; }
int Snake_Stat_GetMaxEnergy(Snake *s) { return s->maxEnergy; }
int Snake_GetDeadReason(Snake *s) { return s->deadReason; }

/* shadow: the drawn snake, the logic snake with its head eased from the last frame's by lerp */
int Snake_Shadow_Predicate(Snake *s, u64 frameId, float delta, float lerp) { (void)frameId; (void)delta; (void)lerp; return s->vcnt; }
int Snake_Shadow_SmoothPredicate(Snake *s, u64 sf, float sd, int cf, float cd, float lerp) { (void)sf; (void)sd; (void)cf; (void)cd; (void)lerp; return s->vcnt; }
int Snake_Shadow_GetVertCnt(Snake *s) { return s->vcnt; }
void Snake_Shadow_GetHeadPos(Snake *s, float *x, float *y) { *x = s->verts[0].x; *y = s->verts[0].y; }
int Snake_Shadow_GetVerts(Snake *s, V2 *pos, int len) { return Snake_GetLogicVerts(s, pos, len); }
int Snake_Shadow_GetCircle(Snake *s, float *x, float *y, float *r) { *x = s->verts[0].x; *y = s->verts[0].y; *r = (float)Snake_GetWidth(s); return 1; }
void Snake_Shadow_GetBounds(Snake *s, float *x0, float *y0, float *x1, float *y1) { bounds(s, x0, y0, x1, y1); }
int Snake_Shadow_InRealBounds(Snake *s, int x0, int y0, int x1, int y1)
{
    float a, b, c, d; bounds(s, &a, &b, &c, &d);
    return !(c < x0 || a > x1 || d < y0 || b > y1);
}
int Snake_Shadow_PushLocalOp(Snake *s, int frameId, int angle, int acc) { (void)s; (void)frameId; (void)angle; (void)acc; return 1; }
void Snake_Shadow_Reset(Snake *s) { (void)s; }

/* the shown body's strip (SnakeMesh_Native): nodes are the head pushed out by headExt widths, the points, the tail
 * pushed out by tailExt widths; a node gives a left and a right vertex a width (Snake_GetWidth * widthExt) apart at
 * meshZ, u the length along the body in bodyHdW widths (acc uvs alike), uv2/uv3 the nodes before and after. The
 * vertices past the strip fold onto the tail. Half-widths of head and tail and the wrap mode are the shader's. */
typedef struct { float x, y, z; } V3;
typedef struct { unsigned char r, g, b, a; } C32;
void Snake_Shadow_SetMeshParams(Snake *s, float headHdW, float bodyHdW, float tailHdW, float headExt, float bodyExt,
    float tailExt, float z, int wrap)
{
    (void)headHdW; (void)tailHdW; (void)wrap;
    s->headExt = headExt; s->widthExt = bodyExt; s->tailExt = tailExt; s->bodyHdW = bodyHdW; s->meshZ = z;
}
int Snake_Shadow_CreateMesh(Snake *s, int forceAcc) { (void)forceAcc; return s->vcnt < 2 ? 0 : 2 * (s->vcnt + 2); }
static V2 mesh_node(Snake *s, int k, float w)
{
    int n = s->vcnt;
    if (k > 0 && k <= n) return s->verts[k - 1];
    V2 a = k == 0 ? s->verts[0] : s->verts[n - 1], b = k == 0 ? s->verts[1] : s->verts[n - 2];
    float len = hypotf(a.x - b.x, a.y - b.y), f = (k == 0 ? s->headExt : s->tailExt) * w;
    if (len > 0) { a.x += (a.x - b.x) / len * f; a.y += (a.y - b.y) / len * f; }
    return a;
}
int Snake_Shadow_GetMesh(Snake *s, V3 *v, V2 *uv, V2 *uv2, V2 *uv3, V2 *acc, C32 *col, int size)
{
    if (s->vcnt < 2) return 0;
    int last = s->vcnt + 1;
    float w = Snake_GetWidth(s) * s->widthExt, u = 0;
    V2 was = mesh_node(s, 0, w);
    for (int i = 0; i < size / 2; i++) {
        int k = i < last ? i : last;
        V2 p = mesh_node(s, k, w), a = mesh_node(s, k > 0 ? k - 1 : 0, w), b = mesh_node(s, k < last ? k + 1 : last, w);
        float dx = a.x - b.x, dy = a.y - b.y, len = hypotf(dx, dy), sx = 0, sy = 0;
        if (len > 0) { sx = -dy / len * w / 2; sy = dx / len * w / 2; }
        if (w * s->bodyHdW > 0) u += hypotf(p.x - was.x, p.y - was.y) / (w * s->bodyHdW);
        was = p;
        v[2 * i] = (V3){ p.x + sx, p.y + sy, s->meshZ }; v[2 * i + 1] = (V3){ p.x - sx, p.y - sy, s->meshZ };
        uv[2 * i] = acc[2 * i] = (V2){ u, 0 }; uv[2 * i + 1] = acc[2 * i + 1] = (V2){ u, 1 };
        uv2[2 * i] = uv2[2 * i + 1] = a; uv3[2 * i] = uv3[2 * i + 1] = b;
        col[2 * i] = col[2 * i + 1] = (C32){ 255, 255, 255, 255 };
    }
    return 2 * (last + 1);
}

/* food */
void Food_GetPos(Food *f, float *pos) { pos[0] = f->x; pos[1] = f->y; }
int Food_GetRadius(Food *f) { return f->radius; }
int Food_GetType(Food *f) { return f->type; }
int Food_GetStyleId(Food *f) { return f->style; }
void Food_PredicatePos(Food *f, u64 frameId, float delta, float *x, float *y) { (void)frameId; (void)delta; *x = f->x; *y = f->y; }

/* teams */
int Team_GetLength(int team)
{
    int l = 0;
    for (int i = 0; i < MAXP; i++) if (sSnakes[i].used && sSnakes[i].alive && sSnakes[i].team == team) l += sSnakes[i].energy / 100;
    return l;
}
int Team_GetMemberCnt(int team)
{
    int n = 0;
    for (int i = 0; i < MAXP; i++) if (sSnakes[i].used && sSnakes[i].alive && sSnakes[i].team == team) n++;
    return n;
}
u64 Team_GetMaxSanke(int team)
{
    u64 id = 0; int best = -1;
    for (int i = 0; i < MAXP; i++)
        if (sSnakes[i].used && sSnakes[i].alive && sSnakes[i].team == team && sSnakes[i].energy > best) { best = sSnakes[i].energy; id = sSnakes[i].uid; }
    return id;
}
int Team_GetStat(int team, int *members, int *total, int *maxLen, u64 *maxId)
{
    *members = Team_GetMemberCnt(team); *total = Team_GetLength(team); *maxId = Team_GetMaxSanke(team);
    *maxLen = *maxId < MAXP ? sSnakes[*maxId].energy / 100 : 0;
    return 1;
}
void Util_MemCopy(void *src, void *dst, int len) { memcpy(dst, src, len); }
