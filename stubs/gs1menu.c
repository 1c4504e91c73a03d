/*
 * Replacement for the maker's Gs1MenuDll, which can't be had: a small working stand-in written
 * from its callers (src/Gs1Format.cs, src/FormGs1.cs). It keeps the reader's GS1 settings in
 * static state, runs the menu commands that FormGs1 builds and formats GS1 element strings with
 * them. Built as libGs1MenuDll.so beside the program's exe.
 */
#include <stddef.h>
#include <string.h>

#define AFFIX_MAX 20        /* prefix / suffix bytes */
#define AI_AFFIX_MAX 10     /* AI header / separator / trailer bytes */
#define FNC_MAX 10          /* FNC1 user string bytes */
#define AI_KEY_MAX 10       /* AIs that may carry their own header / separator / trailer */
#define ORDER_MAX 200       /* AIs in the output order list, more than FormGs1 lists */
#define ELEMENT_MAX 400     /* elements in one input, more than fit the caller's output buffer */
#define GS 0x1D

/* A saved value; the largest is the order list, each AI with its comma. */
typedef struct { int length; unsigned char bytes[ORDER_MAX * 5]; } Value;

/* The header, separator and trailer of one AI, or of all under the key ALL. */
typedef struct { char key[5]; Value header, separator, trailer; } AiAffix;

typedef struct {
    int gs1, aiFormat, date, gtin, gtinCheckDigit, decimalPoint, url, exclusive;
    int firstHeader, lastTrailer, fnc;
    int orderCount;
    char order[ORDER_MAX][5];
    Value fncString;
    AiAffix all;
    int aiAffixCount;
    AiAffix aiAffix[AI_KEY_MAX];
    Value prefixAll, prefixGs1, suffixAll, suffixGs1;
} Settings;

static const Settings DEFAULTS = { 1, 2, 1, 0, 0, 0, 0, 0, 1, 1, 1 };
static Settings settings = { 1, 2, 1, 0, 0, 0, 0, 0, 1, 1, 1 };
static char aimLetter = 'C', aimModifier = '1';

/* ---------------------------------------------------------------- commands */

/* A setting written as its name and one digit from 0 to max. */
typedef struct { const char *name; int max; size_t offset; } DigitCommand;

static const DigitCommand DIGIT_COMMANDS[] = {
    { "GS1ENA", 1, offsetof(Settings, gs1) },
    { "GS1AIENA", 3, offsetof(Settings, aiFormat) },
    { "GS1DATENA", 1, offsetof(Settings, date) },
    { "GS1GTINENA", 2, offsetof(Settings, gtin) },
    { "GS1GTINCKD", 1, offsetof(Settings, gtinCheckDigit) },
    { "GS1DCPENA", 1, offsetof(Settings, decimalPoint) },
    { "GS1URLENA", 2, offsetof(Settings, url) },
    { "GS1EXLENA", 1, offsetof(Settings, exclusive) },
    { "GS1AIHDRFENA", 1, offsetof(Settings, firstHeader) },
    { "GS1AITRLLENA", 1, offsetof(Settings, lastTrailer) },
    { "GS1FNCENA", 2, offsetof(Settings, fnc) },
};

static int starts(const unsigned char **p, const char *word)
{
    size_t n = strlen(word);
    if (strncmp((const char *)*p, word, n) != 0) {
        return 0;
    }
    *p += n;
    return 1;
}

static int hexDigit(unsigned char c)
{
    if (c >= '0' && c <= '9') return c - '0';
    if (c >= 'A' && c <= 'F') return c - 'A' + 10;
    return -1;
}

/* Reads K<hex>K into value, at most max bytes; 0 when the text is not of that form. */
static int readHex(const unsigned char **p, Value *value, int max)
{
    const unsigned char *s = *p;
    if (*s++ != 'K') return 0;
    value->length = 0;
    while (*s != 'K') {
        int high = hexDigit(s[0]);
        int low = (high < 0) ? -1 : hexDigit(s[1]);
        if (low < 0 || value->length >= max) return 0;
        value->bytes[value->length++] = (unsigned char)(high * 16 + low);
        s += 2;
    }
    *p = s + 1;
    return 1;
}

/* Reads K<hex>K MNUSAV, the form every key and value is saved in. */
static int readSaved(const unsigned char **p, Value *value, int max)
{
    return readHex(p, value, max) && starts(p, "MNUSAV");
}

static int isValue(const Value *value, const char *text)
{
    return value->length == (int)strlen(text) && memcmp(value->bytes, text, value->length) == 0;
}

/* An AI as the commands name it: two to four digits. */
static int isAiKey(const Value *key)
{
    int i;
    if (key->length < 2 || key->length > 4) return 0;
    for (i = 0; i < key->length; i++) {
        if (key->bytes[i] < '0' || key->bytes[i] > '9') return 0;
    }
    return 1;
}

/* The header, separator and trailer entry for a key, created on first use; NULL when full. */
static AiAffix *aiAffixEntry(Settings *s, const Value *key)
{
    int i;
    if (isValue(key, "ALL")) return &s->all;
    if (!isAiKey(key)) return NULL;
    for (i = 0; i < s->aiAffixCount; i++) {
        if (isValue(key, s->aiAffix[i].key)) return &s->aiAffix[i];
    }
    if (s->aiAffixCount >= AI_KEY_MAX) return NULL;
    memset(&s->aiAffix[i], 0, sizeof(AiAffix));
    memcpy(s->aiAffix[i].key, key->bytes, key->length);
    s->aiAffixCount++;
    return &s->aiAffix[i];
}

/* Splits the order list "01,10,310" into the settings. */
static int setOrder(Settings *s, const Value *list)
{
    int start = 0, i;
    s->orderCount = 0;
    for (i = 0; i <= list->length; i++) {
        if (i < list->length && list->bytes[i] != ',') continue;
        Value ai = { i - start };
        memcpy(ai.bytes, list->bytes + start, ai.length);
        if (!isAiKey(&ai) || s->orderCount >= ORDER_MAX) return 0;
        memcpy(s->order[s->orderCount], ai.bytes, ai.length);
        s->order[s->orderCount][ai.length] = 0;
        s->orderCount++;
        start = i + 1;
    }
    return 1;
}

/* Runs one command at *p on s; 0 when it is not one the reader knows. */
static int runCommand(Settings *s, const unsigned char **p)
{
    Value key, value;
    size_t i;
    int affix;
    for (i = 0; i < sizeof(DIGIT_COMMANDS) / sizeof(DIGIT_COMMANDS[0]); i++) {
        if (starts(p, DIGIT_COMMANDS[i].name)) {
            int digit = **p - '0';
            if (digit < 0 || digit > DIGIT_COMMANDS[i].max) return 0;
            *(int *)((char *)s + DIGIT_COMMANDS[i].offset) = digit;
            (*p)++;
            return 1;
        }
    }
    if (starts(p, "GS1DFT")) {
        Value prefixAll = s->prefixAll, prefixGs1 = s->prefixGs1;
        Value suffixAll = s->suffixAll, suffixGs1 = s->suffixGs1;
        *s = DEFAULTS;
        s->prefixAll = prefixAll;
        s->prefixGs1 = prefixGs1;
        s->suffixAll = suffixAll;
        s->suffixGs1 = suffixGs1;
        return 1;
    }
    if (starts(p, "PRECA2")) {
        s->prefixAll.length = s->prefixGs1.length = 0;
        return 1;
    }
    if (starts(p, "SUFCA2")) {
        s->suffixAll.length = s->suffixGs1.length = 0;
        return 1;
    }
    if (starts(p, "GS1ORDBK2")) {
        return readSaved(p, &value, ORDER_MAX * 5) && setOrder(s, &value);
    }
    if (starts(p, "GS1FNCBK2")) {
        return readSaved(p, &s->fncString, FNC_MAX);
    }
    if ((affix = starts(p, "PREBK2") ? 1 : starts(p, "SUFBK2") ? 2 : 0) != 0) {
        if (!readSaved(p, &key, AFFIX_MAX) || !readSaved(p, &value, AFFIX_MAX)) return 0;
        if (isValue(&key, "ALL")) {
            *(affix == 1 ? &s->prefixAll : &s->suffixAll) = value;
        } else if (isValue(&key, "GS1")) {
            *(affix == 1 ? &s->prefixGs1 : &s->suffixGs1) = value;
        } else {
            return 0;
        }
        return 1;
    }
    affix = starts(p, "GS1AIHDRBK2") ? 1 : starts(p, "GS1AISPRBK2") ? 2 : starts(p, "GS1AITRLBK2") ? 3 : 0;
    if (affix != 0) {
        AiAffix *entry;
        if (!readSaved(p, &key, AI_AFFIX_MAX) || !readSaved(p, &value, AI_AFFIX_MAX)) return 0;
        entry = aiAffixEntry(s, &key);
        if (entry == NULL) return 0;
        *(affix == 1 ? &entry->header : affix == 2 ? &entry->separator : &entry->trailer) = value;
        return 1;
    }
    return 0;
}

int FftMenuExecuteCommand(const unsigned char *menu)
{
    /* The commands run on a copy, so a refused string leaves the settings as they were. */
    Settings changed = settings;
    const unsigned char *p = menu;
    while (*p != 0) {
        if (!runCommand(&changed, &p)) return -1;
    }
    settings = changed;
    return 0;
}

int FftMenuAffixCharCountMax(void) { return AFFIX_MAX; }

int FftMenuAiAffixCharCountMax(void) { return AI_AFFIX_MAX; }

int FftMenuFncUserDefinedCharCountMax(void) { return FNC_MAX; }

int FftMenuSetAimId(char letter, char modifier)
{
    aimLetter = letter;
    aimModifier = modifier;
    return 0;
}

/* ---------------------------------------------------------------- format */

typedef struct { char ai[5]; int aiLength; const unsigned char *data; int dataLength; int fixed; } Element;

/* The AIs of FormGs1's list, by range over their first two to four characters, with the fixed
 * data length (0: variable). A three-character range of a four-character AI leaves its last
 * character free, as in 310n. */
static const struct { const char *low, *high; int fixed; } AI_TABLE[] = {
    { "00", "00", 18 }, { "01", "02", 14 }, { "10", "10", 0 }, { "11", "13", 6 }, { "15", "15", 6 },
    { "17", "17", 6 }, { "20", "20", 2 }, { "21", "22", 0 }, { "30", "30", 0 }, { "37", "37", 0 },
    { "90", "99", 0 }, { "240", "242", 0 }, { "250", "251", 0 }, { "253", "254", 0 },
    { "400", "401", 0 }, { "402", "402", 17 }, { "403", "403", 0 }, { "410", "415", 13 },
    { "420", "421", 0 }, { "422", "422", 3 }, { "423", "423", 0 }, { "424", "426", 3 },
    { "310", "316", 6 }, { "320", "329", 6 }, { "330", "337", 6 }, { "340", "349", 6 },
    { "350", "357", 6 }, { "360", "369", 6 }, { "390", "393", 0 },
    { "7001", "7001", 13 }, { "7002", "7002", 0 }, { "7003", "7003", 10 }, { "7004", "7004", 0 },
    { "7030", "7039", 0 }, { "8001", "8001", 14 }, { "8002", "8004", 0 }, { "8005", "8005", 6 },
    { "8006", "8006", 18 }, { "8007", "8008", 0 }, { "8018", "8018", 18 }, { "8020", "8020", 0 },
    { "8100", "8100", 6 }, { "8101", "8101", 10 }, { "8102", "8102", 2 }, { "8110", "8110", 0 },
    { "8200", "8200", 0 },
};

static int aiLength(const unsigned char *s)
{
    if ((s[0] == '3' && s[1] >= '1' && s[1] <= '6') || (s[0] == '3' && s[1] == '9')
        || s[0] == '7' || s[0] == '8') return 4;
    if ((s[0] == '2' && (s[1] == '4' || s[1] == '5')) || (s[0] == '4' && s[1] >= '0' && s[1] <= '2'))
        return 3;
    return 2;
}

/* Splits the input into elements; the count, or -1 when it does not split. */
static int split(const unsigned char *s, int count, Element *elements)
{
    int n = 0, i = 0;
    while (i < count) {
        Element *e = &elements[n];
        size_t t;
        int found = 0;
        if (s[i] == GS) {
            i++;
            continue;
        }
        if (n >= ELEMENT_MAX || count - i < 2) return -1;
        e->aiLength = aiLength(s + i);
        if (count - i < e->aiLength) return -1;
        memcpy(e->ai, s + i, e->aiLength);
        e->ai[e->aiLength] = 0;
        for (t = 0; t < sizeof(AI_TABLE) / sizeof(AI_TABLE[0]) && !found; t++) {
            size_t l = strlen(AI_TABLE[t].low);
            if ((l == (size_t)e->aiLength || (l == 3 && e->aiLength == 4))
                && strncmp(e->ai, AI_TABLE[t].low, l) >= 0 && strncmp(e->ai, AI_TABLE[t].high, l) <= 0) {
                e->fixed = AI_TABLE[t].fixed;
                found = 1;
            }
        }
        if (!found) return -1;
        i += e->aiLength;
        e->data = s + i;
        if (e->fixed > 0) {
            if (count - i < e->fixed) return -1;
            e->dataLength = e->fixed;
        } else {
            for (e->dataLength = 0; i + e->dataLength < count && s[i + e->dataLength] != GS; e->dataLength++) {
            }
        }
        i += e->dataLength;
        n++;
    }
    return n;
}

typedef struct { unsigned char *bytes; int size, length; } Output;

static void put(Output *out, const void *bytes, int length)
{
    if (out->length + length <= out->size) {
        memcpy(out->bytes + out->length, bytes, length);
    }
    out->length += length;
}

static void putText(Output *out, const char *text) { put(out, text, (int)strlen(text)); }

static void putAffix(Output *out, const Value *value)
{
    if (value->length == 4 && memcmp(value->bytes, "\xFF" "AIM", 4) == 0) {
        char aim[3] = { ']', aimLetter, aimModifier };
        put(out, aim, 3);
    } else {
        put(out, value->bytes, value->length);
    }
}

/* An order list entry names a four-character AI by its first three, as 310 for 3103. */
static int matches(const char *name, const char *ai)
{
    size_t l = strlen(name);
    return strcmp(name, ai) == 0 || (l == 3 && strlen(ai) == 4 && strncmp(name, ai, 3) == 0);
}

static const Element *find(const Element *elements, int count, const char *ai)
{
    int i;
    for (i = 0; i < count; i++) {
        if (strcmp(elements[i].ai, ai) == 0) return &elements[i];
    }
    return NULL;
}

/* The AI's own header, separator or trailer (which: 0, 1, 2), else the one for ALL. */
static const Value *aiAffix(const char *ai, int which)
{
    int i;
    for (i = 0; i < settings.aiAffixCount; i++) {
        const AiAffix *a = &settings.aiAffix[i];
        const Value *v = (which == 0) ? &a->header : (which == 1) ? &a->separator : &a->trailer;
        if (matches(a->key, ai) && v->length > 0) return v;
    }
    return (which == 0) ? &settings.all.header : (which == 1) ? &settings.all.separator : &settings.all.trailer;
}

static void putData(Output *out, const Element *e)
{
    int length = e->dataLength;
    int isDate = e->aiLength == 2 && e->ai[0] == '1' && strchr("1357", e->ai[1]) != NULL;
    int places = e->ai[3] - '0';
    if (isDate && settings.date == 0 && length == 6 && memcmp(e->data + 4, "00", 2) == 0) {
        put(out, e->data, 4);
    } else if (settings.decimalPoint == 1 && e->ai[0] == '3' && e->ai[1] >= '1' && e->ai[1] <= '6'
               && places >= 1 && places <= 9) {
        int integer = (places < length) ? length - places : 0;
        put(out, e->data, integer);
        putText(out, ".");
        for (; places > length; places--) putText(out, "0");
        put(out, e->data + integer, length - integer);
    } else {
        put(out, e->data, length);
    }
}

static void putElements(Output *out, const Element *elements, int count)
{
    int order[ELEMENT_MAX], used[ELEMENT_MAX] = { 0 }, n = 0, i, j;
    for (j = 0; j < settings.orderCount; j++) {
        for (i = 0; i < count; i++) {
            if (!used[i] && matches(settings.order[j], elements[i].ai)) {
                used[i] = 1;
                order[n++] = i;
            }
        }
    }
    for (i = 0; i < count; i++) {
        if (!used[i] && !(settings.exclusive && settings.orderCount > 0)) order[n++] = i;
    }
    for (j = 0; j < n; j++) {
        const Element *e = &elements[order[j]];
        if (j > 0 || settings.firstHeader) putAffix(out, aiAffix(e->ai, 0));
        if (settings.aiFormat == 1) putText(out, e->ai);
        if (settings.aiFormat == 2) { putText(out, "("); putText(out, e->ai); putText(out, ")"); }
        if (settings.aiFormat == 3) { putText(out, "<ai>"); putText(out, e->ai); putText(out, "</ai>"); }
        putAffix(out, aiAffix(e->ai, 1));
        putData(out, e);
        if (j < n - 1 || settings.lastTrailer) putAffix(out, aiAffix(e->ai, 2));
        if (e->fixed == 0 && j < n - 1) {
            if (settings.fnc == 1) put(out, "\x1D", 1);
            if (settings.fnc == 2) put(out, settings.fncString.bytes, settings.fncString.length);
        }
    }
}

static void putBody(Output *out, const unsigned char *original, int count, const Element *elements, int n)
{
    const Element *gtin = find(elements, n, "01");
    const Element *url = find(elements, n, "8200");
    if (settings.gs1 == 0) {
        put(out, original, count);
    } else if ((settings.url == 2 || (settings.url == 1 && settings.gtin == 0)) && gtin && url) {
        put(out, url->data, url->dataLength);
        putText(out, "/");
        put(out, gtin->data, gtin->dataLength);
    } else if (settings.gtin != 0 && gtin) {
        int first = (settings.gtin == 1) ? 1 : 0;
        int last = settings.gtinCheckDigit ? gtin->dataLength : gtin->dataLength - 1;
        put(out, gtin->data + first, last - first);
    } else {
        putElements(out, elements, n);
    }
}

int FftMenuGs1Format(unsigned char *formatted, int arraySize, const unsigned char *original, int charCount)
{
    Element elements[ELEMENT_MAX];
    Output out = { formatted, arraySize, 0 };
    int n = 0;
    if (settings.gs1 != 0 && (n = split(original, charCount, elements)) < 0) return -1;
    putAffix(&out, settings.prefixGs1.length > 0 ? &settings.prefixGs1 : &settings.prefixAll);
    putBody(&out, original, charCount, elements, n);
    putAffix(&out, settings.suffixGs1.length > 0 ? &settings.suffixGs1 : &settings.suffixAll);
    return (out.length <= arraySize) ? out.length : -1;
}
