/*
 * pribemex.c - a plain stand-in for the CAD host's native engine (module "pribemex"), for running
 * and testing this library without the host. Built into libpribemex.so:
 *     gcc -shared -fPIC -O2 -Wall -o libpribemex.so stubs/pribemex/pribemex.c
 *
 * It exports, under the P/Invoke names of Gcad/pribemexPINVOKE.cs, only what the start,
 * the example's commands and the tests reach, each doing the plain thing the host does:
 *   - the exception callback the P/Invoke class registers (argument errors go back through it);
 *   - the runtime classes that rxInit creates, desc returns and deleteGcRxClass removes;
 *   - one document manager with one document (its database opaque), opened when first asked
 *     for: its count and an iterator over it, its file name (a new drawing's), read-only false,
 *     lock and unlock (nested; the lock mode is the last lock's), the document of its database;
 *     the document-manager reactors (told "document created") and the editor reactors (told
 *     "command will start" / "command ended" / "unknown command") added to it;
 *   - getObjectType for the engine's objects that have a managed class: the database;
 *   - the command table (addCommand / removeCommand) and sendStringToExecute, which splits its
 *     text into command names and runs each (names compared without regard to case);
 *   - the command line: gcedPrompt writes to standard output; the get-string, -integer (also in
 *     a range), -real, -distance, -angle, -point, -corner and -keyword prompts print their prompt
 *     and read ONE line of standard input unbuffered (read(2) byte by byte up to the newline, so
 *     the host's own command loop, which reads stdin the same way, loses no line), answering
 *     RTNORM, RTNONE for an empty line, RTCAN at end of input, RTERROR for input that is no
 *     number / no keyword / out of range, RTKWORD for a keyword typed at a number or point
 *     prompt; input that is not typed at a terminal is echoed after its prompt; gcedInitGet's
 *     flags and keywords hold for the next prompt only; gcedGetVar reads the few system
 *     variables those paths read;
 *   - the unit conversions between values and text, in decimal units and decimal degrees;
 *   - GcString and resbuf, which those prompts fill, and the geometry values (2d/3d points and
 *     vectors, 3d matrix, the comparison tolerance) as plain structs;
 *   - the module's constants, which its type initializer reads all at once (values below).
 * Every other engine function (the drawing database and its objects, graphics, plotting, ...) is
 * the real host's: it is not exported here, so a call to it stops at its P/Invoke declaration
 * with EntryPointNotFoundException.
 *
 * Conventions: pointers for HandleRef/IntPtr, int for bool and enums, UTF-16 (char16_t) strings;
 * a returned string is a malloc'ed UTF-16 copy that the marshaller frees; proxies' upcasts are
 * identities (every object here is a plain struct).
 */
#define _GNU_SOURCE
#include <locale.h>
#include <math.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <uchar.h>
#include <unistd.h>

#define EXPORT __attribute__((visibility("default")))

/* Host status codes (RT...) and engine error statuses, numbered as the managed PromptStatus and
   ErrorStatus (Gcad.PromptStatus, Gcad.ErrorStatus) number them. */
enum { RTNONE = 5000, RTREAL, RTPOINT, RTSHORT, RTNORM = 5100,
       RTERROR = -5001, RTCAN = -5002, RTKWORD = -5005 };
enum { eOk = 0, eInvalidInput = 3, eNullPtr = 6, eKeyNotFound = 14 };
enum { EXC_APPLICATION, EXC_ARGUMENT, EXC_ARGUMENT_NULL, EXC_ARGUMENT_OUT_OF_RANGE };

static pthread_mutex_t g_lock = PTHREAD_MUTEX_INITIALIZER;

/* ---------------------------------------------------------------- UTF-16 / UTF-8 strings */

static size_t u16len(const char16_t *s)
{
    size_t n = 0;
    while (s && s[n])
        n++;
    return n;
}

static char16_t *u16ndup(const char16_t *s, size_t n)
{
    char16_t *d = malloc((n + 1) * sizeof *d);
    if (n)
        memcpy(d, s, n * sizeof *d);
    d[n] = 0;
    return d;
}

static char16_t *u16dup(const char16_t *s)
{
    return s ? u16ndup(s, u16len(s)) : NULL;
}

static char16_t fold(char16_t c)
{
    return (c >= 'a' && c <= 'z') ? (char16_t)(c - 'a' + 'A') : c;
}

/* Compares a with the first n units of b (n = -1: all of b) without regard to ASCII case. */
static int u16ieq(const char16_t *a, const char16_t *b, long n)
{
    size_t la = u16len(a), lb = n < 0 ? u16len(b) : (size_t)n;
    if (!a || !b || la != lb)
        return 0;
    for (size_t i = 0; i < la; i++)
        if (fold(a[i]) != fold(b[i]))
            return 0;
    return 1;
}

static char *to_utf8(const char16_t *s)
{
    size_t n = u16len(s), k = 0;
    char *o = malloc(n * 3 + 1);
    for (size_t i = 0; i < n; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        if (c < 0x80) {
            o[k++] = (char)c;
        } else if (c < 0x800) {
            o[k++] = (char)(0xC0 | c >> 6);
            o[k++] = (char)(0x80 | (c & 0x3F));
        } else if (c < 0x10000) {
            o[k++] = (char)(0xE0 | c >> 12);
            o[k++] = (char)(0x80 | ((c >> 6) & 0x3F));
            o[k++] = (char)(0x80 | (c & 0x3F));
        } else {
            o[k++] = (char)(0xF0 | c >> 18);
            o[k++] = (char)(0x80 | ((c >> 12) & 0x3F));
            o[k++] = (char)(0x80 | ((c >> 6) & 0x3F));
            o[k++] = (char)(0x80 | (c & 0x3F));
        }
    }
    o[k] = 0;
    return o;
}

static char16_t *from_utf8(const char *s)
{
    size_t n = strlen(s), k = 0;
    char16_t *o = malloc((n + 1) * sizeof *o);
    for (size_t i = 0; i < n;) {
        unsigned char b = (unsigned char)s[i];
        uint32_t c;
        int extra = b >= 0xF0 ? 3 : b >= 0xE0 ? 2 : b >= 0xC0 ? 1 : 0;
        c = extra == 3 ? (b & 0x07u) : extra == 2 ? (b & 0x0Fu) : extra == 1 ? (b & 0x1Fu) : b;
        i++;
        for (; extra > 0 && i < n; extra--, i++)
            c = (c << 6) | ((unsigned char)s[i] & 0x3F);
        if (c >= 0x10000) {
            o[k++] = (char16_t)(0xD800 + ((c - 0x10000) >> 10));
            o[k++] = (char16_t)(0xDC00 + ((c - 0x10000) & 0x3FF));
        } else {
            o[k++] = (char16_t)c;
        }
    }
    o[k] = 0;
    return o;
}

static void out8(const char *s)
{
    size_t n = strlen(s);
    while (n > 0) {
        ssize_t w = write(1, s, n);
        if (w <= 0)
            return;
        s += w;
        n -= (size_t)w;
    }
}

static void out16(const char16_t *s)
{
    char *u = to_utf8(s);
    out8(u);
    free(u);
}

/* ---------------------------------------------------------------- exception callback */

typedef void (*exception_callback)(int kind, const char16_t *message);
static exception_callback g_exception_callback;

EXPORT void SWIGRegisterExceptionCallback_pribemex(exception_callback cb)
{
    g_exception_callback = cb;
}

/* Records a pending ArgumentNullException for a null reference argument, as a generated wrapper
   does; returns 1 when the argument is null. */
static int null_arg(const void *p, const char16_t *message)
{
    if (p)
        return 0;
    if (g_exception_callback)
        g_exception_callback(EXC_ARGUMENT_NULL, message);
    return 1;
}

/* ---------------------------------------------------------------- upcasts */

#define UPCAST(cls) EXPORT void *cls##_SWIGUpcast(void *p) { return p; }
UPCAST(GcRxClass)
UPCAST(GcApDocManager)
UPCAST(GcApDocument)
UPCAST(GcApDocumentIterator)
UPCAST(GcApDocManagerReactor)
UPCAST(GcDocManagerReactorAdapter)
UPCAST(GcRxEventReactor)
UPCAST(GcEditorReactor)
UPCAST(GcDocumentReactorAdapter)
UPCAST(GcDbDatabase)
UPCAST(GcString)

/* ---------------------------------------------------------------- runtime classes */

typedef struct rx_class {
    char16_t *name;
    struct rx_class *next;
} rx_class;

static rx_class *g_classes;

static rx_class *class_find(const char16_t *name)
{
    rx_class *c;
    for (c = g_classes; c && !u16ieq(c->name, name, -1); c = c->next)
        ;
    return c;
}

static void class_init(const char16_t *name)
{
    pthread_mutex_lock(&g_lock);
    if (!class_find(name)) {
        rx_class *c = calloc(1, sizeof *c);
        c->name = u16dup(name);
        c->next = g_classes;
        g_classes = c;
    }
    pthread_mutex_unlock(&g_lock);
}

static void *class_desc(const char16_t *name)
{
    pthread_mutex_lock(&g_lock);
    rx_class *c = class_find(name);
    pthread_mutex_unlock(&g_lock);
    return c;
}

#define RX_CLASS(cls)                                                   \
    EXPORT void cls##_rxInit(void) { class_init(u"" #cls); }           \
    EXPORT void *cls##_desc(void) { return class_desc(u"" #cls); }
RX_CLASS(DaltaNiaHighlightOverrule)
RX_CLASS(DaltaNiaDrawableOverrule)
RX_CLASS(CJigMEntity)
RX_CLASS(GcMgJig)
RX_CLASS(GcMgDrawJig)
RX_CLASS(GcMgEntityJig)

EXPORT void deleteGcRxClass(rx_class *cls)
{
    pthread_mutex_lock(&g_lock);
    for (rx_class **p = &g_classes; *p; p = &(*p)->next) {
        if (*p == cls) {
            *p = cls->next;
            free(cls->name);
            free(cls);
            break;
        }
    }
    pthread_mutex_unlock(&g_lock);
}

EXPORT char16_t *GcRxClass_name(rx_class *cls)
{
    return cls ? u16dup(cls->name) : NULL;
}

/* ---------------------------------------------------------------- reactors */

/* Callback slots of the document-manager reactor adapter and of the editor reactor adapter. */
enum { DM_CREATE_STARTED, DM_CREATED, DM_TO_BE_DESTROYED, DM_DESTROYED, DM_CREATE_CANCELED,
       DM_BECAME_CURRENT, DM_TO_BE_ACTIVATED, DM_TO_BE_DEACTIVATED, DM_ACTIVATION_MODIFIED,
       DM_ACTIVATED, DM_SLOTS };
enum { ED_UNKNOWN_COMMAND, ED_COMMAND_WILL_START, ED_COMMAND_ENDED, ED_COMMAND_CANCELLED,
       ED_COMMAND_FAILED, ED_LISP_WILL_START, ED_LISP_ENDED, ED_LISP_CANCELLED,
       ED_BEGIN_DOC_CLOSE, ED_DOC_CLOSE_ABORTED, ED_DOC_CLOSE_WILL_START, ED_PICKFIRST_MODIFIED,
       ED_BEGIN_DWG_OPEN, ED_END_DWG_OPEN, ED_VIEW_CHANGED, ED_LAYOUT_SWITCHED,
       ED_LAYOUT_TO_BE_SWITCHED, ED_SLOTS };

typedef struct reactor {
    void *slot[ED_SLOTS];
} reactor;

typedef struct reactor_list {
    reactor **items;
    size_t count, size;
} reactor_list;

static reactor_list g_docmgr_reactors, g_editor_reactors;

static void list_add(reactor_list *l, reactor *r)
{
    pthread_mutex_lock(&g_lock);
    if (l->count == l->size) {
        l->size = l->size ? l->size * 2 : 8;
        l->items = realloc(l->items, l->size * sizeof *l->items);
    }
    l->items[l->count++] = r;
    pthread_mutex_unlock(&g_lock);
}

static void list_remove(reactor_list *l, reactor *r)
{
    pthread_mutex_lock(&g_lock);
    for (size_t i = 0; i < l->count; i++) {
        if (l->items[i] == r) {
            memmove(l->items + i, l->items + i + 1, (l->count - i - 1) * sizeof *l->items);
            l->count--;
            break;
        }
    }
    pthread_mutex_unlock(&g_lock);
}

/* Calls slot `which` of every reactor in the list with two pointer arguments (a callback that
   takes one ignores the second). The list is copied first and each reactor is looked up again
   before its call, so a callback may add or remove reactors. */
static void list_fire(reactor_list *l, int which, const void *arg, const void *arg2)
{
    pthread_mutex_lock(&g_lock);
    size_t n = l->count;
    reactor **copy = malloc((n ? n : 1) * sizeof *copy);
    memcpy(copy, l->items, n * sizeof *copy);
    pthread_mutex_unlock(&g_lock);
    for (size_t i = 0; i < n; i++) {
        void (*fn)(const void *, const void *) = NULL;
        pthread_mutex_lock(&g_lock);
        for (size_t j = 0; j < l->count; j++)
            if (l->items[j] == copy[i])
                fn = (void (*)(const void *, const void *))copy[i]->slot[which];
        pthread_mutex_unlock(&g_lock);
        if (fn)
            fn(arg, arg2);
    }
    free(copy);
}

#define SLOT_SETTER(cls, name, which)                                              \
    EXPORT void cls##_##name##Callback(reactor *r, void *callback)                 \
    {                                                                              \
        if (r)                                                                     \
            r->slot[which] = callback;                                             \
    }

EXPORT reactor *new_GcDocManagerReactorAdapter(void) { return calloc(1, sizeof(reactor)); }
EXPORT void delete_GcDocManagerReactorAdapter(reactor *r)
{
    list_remove(&g_docmgr_reactors, r);
    free(r);
}
SLOT_SETTER(GcDocManagerReactorAdapter, documentCreateStarted, DM_CREATE_STARTED)
SLOT_SETTER(GcDocManagerReactorAdapter, documentCreated, DM_CREATED)
SLOT_SETTER(GcDocManagerReactorAdapter, documentToBeDestroyed, DM_TO_BE_DESTROYED)
SLOT_SETTER(GcDocManagerReactorAdapter, documentDestroyed, DM_DESTROYED)
SLOT_SETTER(GcDocManagerReactorAdapter, documentCreateCanceled, DM_CREATE_CANCELED)
SLOT_SETTER(GcDocManagerReactorAdapter, documentBecameCurrent, DM_BECAME_CURRENT)
SLOT_SETTER(GcDocManagerReactorAdapter, documentToBeActivated, DM_TO_BE_ACTIVATED)
SLOT_SETTER(GcDocManagerReactorAdapter, documentToBeDeactivated, DM_TO_BE_DEACTIVATED)
SLOT_SETTER(GcDocManagerReactorAdapter, documentActivationModified, DM_ACTIVATION_MODIFIED)
SLOT_SETTER(GcDocManagerReactorAdapter, documentActivated, DM_ACTIVATED)

EXPORT reactor *new_GcDocumentReactorAdapter(void) { return calloc(1, sizeof(reactor)); }
EXPORT void delete_GcDocumentReactorAdapter(reactor *r)
{
    list_remove(&g_editor_reactors, r);
    free(r);
}
SLOT_SETTER(GcDocumentReactorAdapter, unknownCommand, ED_UNKNOWN_COMMAND)
SLOT_SETTER(GcDocumentReactorAdapter, commandWillStart, ED_COMMAND_WILL_START)
SLOT_SETTER(GcDocumentReactorAdapter, commandEnded, ED_COMMAND_ENDED)
SLOT_SETTER(GcDocumentReactorAdapter, commandCancelled, ED_COMMAND_CANCELLED)
SLOT_SETTER(GcDocumentReactorAdapter, commandFailed, ED_COMMAND_FAILED)
SLOT_SETTER(GcDocumentReactorAdapter, lispWillStart, ED_LISP_WILL_START)
SLOT_SETTER(GcDocumentReactorAdapter, lispEnded, ED_LISP_ENDED)
SLOT_SETTER(GcDocumentReactorAdapter, lispCancelled, ED_LISP_CANCELLED)
SLOT_SETTER(GcDocumentReactorAdapter, beginDocClose, ED_BEGIN_DOC_CLOSE)
SLOT_SETTER(GcDocumentReactorAdapter, docCloseAborted, ED_DOC_CLOSE_ABORTED)
SLOT_SETTER(GcDocumentReactorAdapter, docCloseWillStart, ED_DOC_CLOSE_WILL_START)
SLOT_SETTER(GcDocumentReactorAdapter, pickfirstModified, ED_PICKFIRST_MODIFIED)
SLOT_SETTER(GcDocumentReactorAdapter, beginDwgOpen, ED_BEGIN_DWG_OPEN)
SLOT_SETTER(GcDocumentReactorAdapter, endDwgOpen, ED_END_DWG_OPEN)
SLOT_SETTER(GcDocumentReactorAdapter, viewChanged, ED_VIEW_CHANGED)
SLOT_SETTER(GcDocumentReactorAdapter, layoutSwitched, ED_LAYOUT_SWITCHED)
SLOT_SETTER(GcDocumentReactorAdapter, layoutToBeSwitched, ED_LAYOUT_TO_BE_SWITCHED)

EXPORT void GcCxxAdapter_addGcEditorReactor(reactor *r)
{
    if (r)
        list_add(&g_editor_reactors, r);
}

EXPORT void GcCxxAdapter_removeGcEditorReactor(reactor *r)
{
    list_remove(&g_editor_reactors, r);
}

/* ---------------------------------------------------------------- documents */

typedef struct database { int opaque; } database;
/* A document keeps its lock modes as a stack: a lock pushes its mode, an unlock pops it. */
typedef struct document {
    database *db;
    int *locks;
    size_t lock_count, lock_size;
} document;
typedef struct doc_manager { int opaque; } doc_manager;
typedef struct doc_iterator { document *doc; } doc_iterator;

enum { kNone = 0 }; /* the lock mode of a document that nothing has locked */

static doc_manager g_doc_manager;
static document *g_document;

EXPORT doc_manager *gcDocManagerPtr(void) { return &g_doc_manager; }

/* The one document, opened the first time it is asked for; the document-manager reactors then
   registered are told it was created. */
static document *the_document(void)
{
    int opened = 0;
    pthread_mutex_lock(&g_lock);
    if (!g_document) {
        g_document = calloc(1, sizeof *g_document);
        g_document->db = calloc(1, sizeof *g_document->db);
        opened = 1;
    }
    document *doc = g_document;
    pthread_mutex_unlock(&g_lock);
    if (opened)
        list_fire(&g_docmgr_reactors, DM_CREATED, doc, NULL);
    return doc;
}

EXPORT document *GcApDocManager_curDocument(doc_manager *mgr) { (void)mgr; return the_document(); }
EXPORT document *GcApDocManager_mdiActiveDocument(doc_manager *mgr) { (void)mgr; return the_document(); }
EXPORT database *GcApDocument_database(document *doc) { return doc ? doc->db : NULL; }
EXPORT int GcApDocManager_documentCount(doc_manager *mgr) { (void)mgr; return the_document() ? 1 : 0; }

/* A new drawing's name, as the host gives one before the drawing is first saved. */
EXPORT char16_t *GcApDocument_fileName(document *doc) { return doc ? u16dup(u"Drawing1.dwg") : NULL; }
EXPORT int GcApDocument_isReadOnly(document *doc) { (void)doc; return 0; }

/* The document of a database: the one document when the database is its own. */
EXPORT document *GcApDocManager_document(doc_manager *mgr, database *db)
{
    (void)mgr;
    document *doc = the_document();
    return db && db == doc->db ? doc : NULL;
}

/* An iterator starts at the one document; one step passes it. */
EXPORT doc_iterator *GcApDocManager_newGcApDocumentIterator(doc_manager *mgr)
{
    (void)mgr;
    doc_iterator *it = malloc(sizeof *it);
    it->doc = the_document();
    return it;
}

EXPORT void delete_GcApDocumentIterator(doc_iterator *it) { free(it); }
EXPORT int GcApDocumentIterator_done(doc_iterator *it) { return !it || !it->doc; }
EXPORT void GcApDocumentIterator_step(doc_iterator *it) { if (it) it->doc = NULL; }
EXPORT document *GcApDocumentIterator_document(doc_iterator *it) { return it ? it->doc : NULL; }

/* Locks nest: the mode of the last lock holds until its unlock, then the one before it again. */
EXPORT int GcApDocManager_lockDocument__SWIG_0(doc_manager *mgr, document *doc, int mode,
                                               const char16_t *global, const char16_t *local,
                                               int promptIfFails)
{
    (void)mgr;
    (void)global;
    (void)local;
    (void)promptIfFails;
    if (!doc)
        return eNullPtr;
    if (doc != the_document())
        return eInvalidInput;
    pthread_mutex_lock(&g_lock);
    if (doc->lock_count == doc->lock_size) {
        doc->lock_size = doc->lock_size ? doc->lock_size * 2 : 8;
        doc->locks = realloc(doc->locks, doc->lock_size * sizeof *doc->locks);
    }
    doc->locks[doc->lock_count++] = mode;
    pthread_mutex_unlock(&g_lock);
    return eOk;
}

EXPORT int GcApDocManager_unlockDocument(doc_manager *mgr, document *doc)
{
    (void)mgr;
    int status = eInvalidInput;
    if (!doc)
        return eNullPtr;
    pthread_mutex_lock(&g_lock);
    if (doc == g_document && doc->lock_count > 0) {
        doc->lock_count--;
        status = eOk;
    }
    pthread_mutex_unlock(&g_lock);
    return status;
}

/* One caller holds every lock here, so the locks of this caller are all the locks. */
EXPORT int GcApDocument_lockMode__SWIG_0(document *doc, int includeMyLocks)
{
    (void)includeMyLocks;
    int mode = kNone;
    pthread_mutex_lock(&g_lock);
    if (doc && doc->lock_count > 0)
        mode = doc->locks[doc->lock_count - 1];
    pthread_mutex_unlock(&g_lock);
    return mode;
}

EXPORT void GcApDocManager_addReactor(doc_manager *mgr, reactor *r)
{
    (void)mgr;
    if (r)
        list_add(&g_docmgr_reactors, r);
}

EXPORT void GcApDocManager_removeReactor(doc_manager *mgr, reactor *r)
{
    (void)mgr;
    list_remove(&g_docmgr_reactors, r);
}

/* ---------------------------------------------------------------- commands */

typedef struct command {
    char16_t *group, *global, *local;
    int flags;
    void (*entry)(void);
    struct command *next;
} command;

static command *g_commands;

EXPORT int GcCxxAdapter_addCommand(const char16_t *group, const char16_t *global,
                                   const char16_t *local, int flags, void (*entry)(void))
{
    if (!global || !*global || !entry)
        return eInvalidInput;
    command *c = calloc(1, sizeof *c);
    c->group = u16dup(group ? group : u"");
    c->global = u16dup(global);
    c->local = u16dup(local && *local ? local : global);
    c->flags = flags;
    c->entry = entry;
    pthread_mutex_lock(&g_lock);
    c->next = g_commands;
    g_commands = c;
    pthread_mutex_unlock(&g_lock);
    return eOk;
}

EXPORT int GcCxxAdapter_removeCommand(const char16_t *group, const char16_t *global)
{
    int status = eKeyNotFound;
    pthread_mutex_lock(&g_lock);
    for (command **p = &g_commands; *p; p = &(*p)->next) {
        command *c = *p;
        if (u16ieq(c->global, global, -1) && u16ieq(c->group, group ? group : u"", -1)) {
            *p = c->next;
            free(c->group);
            free(c->global);
            free(c->local);
            free(c);
            status = eOk;
            break;
        }
    }
    pthread_mutex_unlock(&g_lock);
    return status;
}

/* Runs the command named by the n units at name: the editor reactors are told it will start,
   its entry point runs, and they are told it ended. An unknown name gets a line saying so, and
   the editor reactors are told of it. */
static void run_command(const char16_t *name, size_t n, int echo)
{
    char16_t *text = u16ndup(name, n), *global = NULL;
    void (*entry)(void) = NULL;
    if (echo) {
        out8("\nCommand: ");
        out16(text);
    }
    pthread_mutex_lock(&g_lock);
    for (command *c = g_commands; c && !entry; c = c->next) {
        if (u16ieq(c->global, name, (long)n) || u16ieq(c->local, name, (long)n)) {
            entry = c->entry;
            global = u16dup(c->global);
        }
    }
    pthread_mutex_unlock(&g_lock);
    if (entry) {
        list_fire(&g_editor_reactors, ED_COMMAND_WILL_START, global, NULL);
        entry();
        list_fire(&g_editor_reactors, ED_COMMAND_ENDED, global, NULL);
    } else {
        out8("\nUnknown command \"");
        out16(text);
        out8("\".");
        list_fire(&g_editor_reactors, ED_UNKNOWN_COMMAND, text, NULL);
    }
    free(global);
    free(text);
}

EXPORT int GcApDocManager_sendStringToExecute__SWIG_0(doc_manager *mgr, document *doc,
                                                      const char16_t *text, int activate,
                                                      int wrapUpInactiveDoc, int echo)
{
    (void)mgr;
    (void)activate;
    (void)wrapUpInactiveDoc;
    if (!doc)
        return eNullPtr;
    if (doc != the_document())
        return eInvalidInput;
    for (const char16_t *p = text; p && *p;) {
        while (*p == ' ' || *p == '\t' || *p == '\r' || *p == '\n')
            p++;
        size_t n = 0;
        while (p[n] && p[n] != ' ' && p[n] != '\t' && p[n] != '\r' && p[n] != '\n')
            n++;
        if (n)
            run_command(p, n, echo);
        p += n;
    }
    return eOk;
}

/* ---------------------------------------------------------------- GcString, resbuf */

typedef struct gc_string { char16_t *text; } gc_string;

static void string_set(gc_string *s, const char16_t *text)
{
    char16_t *old = s->text;
    s->text = u16dup(text ? text : u"");
    free(old);
}

EXPORT gc_string *new_GcString__SWIG_0(void)
{
    gc_string *s = calloc(1, sizeof *s);
    s->text = u16dup(u"");
    return s;
}

EXPORT gc_string *new_GcString__SWIG_2(const char16_t *text, unsigned count)
{
    gc_string *s = calloc(1, sizeof *s);
    s->text = text ? u16ndup(text, count < u16len(text) ? count : u16len(text)) : u16dup(u"");
    return s;
}

EXPORT void delete_GcString(gc_string *s)
{
    if (s)
        free(s->text);
    free(s);
}

EXPORT char16_t *GcString_kwszPtr(gc_string *s)
{
    return s ? u16dup(s->text) : NULL;
}

/* ---------------------------------------------------------------- object types */

/* The managed class that wraps a native object, named by its assembly and its full class name. */
typedef struct object_type { gc_string assembly_name, class_name; } object_type;

static object_type g_database_type = { { u"SolvaniaRenvevel" },
                                       { u"Solvania.Renvevel.DatabaseServices.Database" } };

/* Answers for the engine's own objects that have a managed class: the document's database. */
EXPORT object_type *GcCxxAdapter_getObjectType(void *obj)
{
    pthread_mutex_lock(&g_lock);
    object_type *type = obj && g_document && obj == g_document->db ? &g_database_type : NULL;
    pthread_mutex_unlock(&g_lock);
    return type;
}

EXPORT gc_string *DaltaNiaObjectType_assemblyName_get(object_type *t) { return t ? &t->assembly_name : NULL; }
EXPORT gc_string *DaltaNiaObjectType_className_get(object_type *t) { return t ? &t->class_name : NULL; }

typedef union gds_u_val {
    double rreal;
    double rpoint[3];
    short rint;
    char16_t *rstring;
    int32_t rlong;
    int64_t rint64;
} gds_u_val;

typedef struct resbuf {
    struct resbuf *rbnext;
    short restype;
    gds_u_val resval;
} resbuf;

EXPORT resbuf *new_resbuf(void) { return calloc(1, sizeof(resbuf)); }
EXPORT void delete_resbuf(resbuf *rb) { free(rb); }
EXPORT short resbuf_restype_get(resbuf *rb) { return rb ? rb->restype : 0; }
EXPORT gds_u_val *resbuf_resval_get(resbuf *rb) { return rb ? &rb->resval : NULL; }
EXPORT short gds_u_val_rint_get(gds_u_val *v) { return v ? v->rint : 0; }

/* ---------------------------------------------------------------- command line */

EXPORT int gcedPrompt(const char16_t *text)
{
    out16(text);
    return RTNORM;
}

EXPORT char16_t *GcWStringHelper_ConvertGCHARToString(const char16_t *text)
{
    return u16dup(text);
}

/* The system variables the prompts and the unit conversions read: ERRNO (no error recorded),
   LUNITS (2, decimal units), LUPREC (4 decimal places), AUNITS (0, decimal degrees) and AUPREC
   (0 decimal places). */
enum { DECIMAL_UNITS = 2, DECIMAL_DEGREES = 0 };

static const struct { const char16_t *name; short value; } g_sysvars[] = {
    { u"ERRNO", 0 }, { u"LUNITS", DECIMAL_UNITS }, { u"LUPREC", 4 }, { u"AUNITS", DECIMAL_DEGREES },
    { u"AUPREC", 0 },
};

/* The value of the named system variable, NULL for a name not served here. */
static const short *sysvar(const char16_t *name)
{
    for (size_t i = 0; i < sizeof g_sysvars / sizeof *g_sysvars; i++)
        if (u16ieq(g_sysvars[i].name, name, -1))
            return &g_sysvars[i].value;
    return NULL;
}

EXPORT int gcedGetVar(const char16_t *name, resbuf *result)
{
    const short *value = sysvar(name);
    if (!result || !value)
        return RTERROR;
    result->restype = RTSHORT;
    result->resval.rint = *value;
    return RTNORM;
}

static int g_initget_flags;
static char16_t *g_keywords;   /* gcedInitGet's keyword list, for the next prompt only */
static char16_t *g_last_keyword; /* the keyword of the last prompt that answered one */

EXPORT int gcedInitGet(int flags, const char16_t *keywords)
{
    g_initget_flags = flags;
    free(g_keywords);
    g_keywords = u16dup(keywords);
    return RTNORM;
}

/* Prints the prompt and reads one line of standard input, unbuffered, byte by byte up to the
   newline; returns it (without the line end) or NULL at end of input. Input that does not come
   from a terminal is echoed after the prompt, as the command line shows what was typed. */
static char *read_line(const char16_t *prompt)
{
    size_t n = 0, size = 64;
    char *line = malloc(size), c;
    ssize_t r = 0;
    out16(prompt);
    while ((r = read(0, &c, 1)) == 1 && c != '\n') {
        if (n + 1 == size)
            line = realloc(line, size *= 2);
        line[n++] = c;
    }
    if (r != 1 && n == 0) {
        free(line);
        return NULL;
    }
    if (n > 0 && line[n - 1] == '\r')
        n--;
    line[n] = 0;
    if (!isatty(0))
        out8(line);
    return line;
}

static char *trim(char *s)
{
    while (*s == ' ' || *s == '\t')
        s++;
    size_t n = strlen(s);
    while (n > 0 && (s[n - 1] == ' ' || s[n - 1] == '\t'))
        s[--n] = 0;
    return s;
}

/* Looks the input up in gcedInitGet's keyword list ("Local1 Local2 _Global1 Global2" or just
   "Key1 Key2"; "/" separates like a blank): a keyword matches when equal to the input or, if
   only one does, starting with it, without regard to case. Returns the global keyword of the
   match (malloc'ed) or NULL. */
static char16_t *match_keyword(const char *input)
{
    char16_t *in = from_utf8(input), *found = NULL;
    const char16_t *words[64];
    size_t lens[64], count = 0, local = 0;
    int global_part = 0;
    for (const char16_t *p = g_keywords; p && *p && count < 64;) {
        while (*p == ' ' || *p == '/' || *p == ',')
            p++;
        if (*p == '_') {
            if (!global_part)
                local = count;
            global_part = 1;
            p++;
        }
        size_t n = 0;
        while (p[n] && p[n] != ' ' && p[n] != '/' && p[n] != ',')
            n++;
        if (n) {
            words[count] = p;
            lens[count++] = n;
        }
        p += n;
    }
    if (!global_part)
        local = count;
    size_t in_len = u16len(in), hits = 0, hit = 0;
    const char16_t *key = in;
    size_t from = 0, to = local;
    if (in_len > 1 && in[0] == '_' && global_part) { /* "_Name" names a global keyword */
        key = in + 1;
        in_len--;
        from = local;
        to = count;
    }
    for (size_t i = from; i < to && in_len; i++) {
        if (lens[i] == in_len && u16ieq(key, words[i], (long)lens[i])) {
            hits = 1;
            hit = i;
            break;
        }
        if (lens[i] > in_len && u16ieq(key, words[i], (long)in_len)) {
            hits++;
            hit = i;
        }
    }
    if (hits == 1) {
        size_t g = hit;
        if (global_part && hit < local && count - local == local)
            g = local + hit;
        found = u16ndup(words[g], lens[g]);
    }
    free(in);
    return found;
}

/* Ends a prompt: gcedInitGet's settings hold for one prompt only. */
static int done(int status, char *line)
{
    g_initget_flags = 0;
    free(g_keywords);
    g_keywords = NULL;
    free(line);
    return status;
}

/* Reads the answer to a prompt into *line, trimmed into *input. Returns 0 when there is one;
   else the prompt has ended with RTCAN (end of input) or RTNONE (an empty line). */
static int read_answer(const char16_t *prompt, char **line, char **input)
{
    *line = read_line(prompt);
    if (!*line)
        return done(RTCAN, NULL);
    *input = trim(*line);
    if (!**input)
        return done(RTNONE, *line);
    return 0;
}

/* A keyword typed at a number or point prompt: it is kept for gcedGetInput. */
static int keyword_or_error(const char *input)
{
    char16_t *kw = match_keyword(input);
    if (!kw)
        return RTERROR;
    free(g_last_keyword);
    g_last_keyword = kw;
    return RTKWORD;
}

static locale_t c_locale(void)
{
    static locale_t loc;
    if (!loc)
        loc = newlocale(LC_NUMERIC_MASK, "C", (locale_t)0);
    return loc;
}

/* Parses a whole real number; returns 1 on success. */
static int parse_real(const char *s, double *value)
{
    char *end;
    s = trim((char *)s);
    if (!*s)
        return 0;
    *value = strtod_l(s, &end, c_locale());
    return end != s && *trim(end) == 0 && isfinite(*value);
}

EXPORT int gcedGetString(int cronly, const char16_t *prompt, gc_string *result)
{
    if (null_arg(result, u"GcString & type is null"))
        return 0;
    char *line = read_line(prompt);
    if (!line)
        return done(RTCAN, NULL);
    if (!cronly) /* without cronly a blank ends the input, as Enter does */
        line[strcspn(line, " \t")] = 0;
    char16_t *text = from_utf8(line);
    string_set(result, text);
    free(text);
    return done(*line ? RTNORM : RTNONE, line);
}

EXPORT int gcedGetKword(const char16_t *prompt, gc_string *result)
{
    if (null_arg(result, u"GcString & type is null"))
        return 0;
    char *line, *input;
    int status = read_answer(prompt, &line, &input);
    if (status)
        return status;
    char16_t *kw = match_keyword(input);
    if (!kw)
        return done(RTERROR, line);
    string_set(result, kw);
    free(g_last_keyword);
    g_last_keyword = kw;
    return done(RTNORM, line);
}

/* Reads an integer in [lower, upper]; a number outside the range answers as malformed input. */
static int prompt_int(const char16_t *prompt, long lower, long upper, int *result)
{
    char *line, *input, *end;
    int status = read_answer(prompt, &line, &input);
    if (status)
        return status;
    long value = strtol(input, &end, 10);
    if (end != input && *end == 0) {
        if (value < lower || value > upper)
            return done(RTERROR, line);
        if (result)
            *result = (int)value;
        return done(RTNORM, line);
    }
    return done(keyword_or_error(input), line);
}

EXPORT int gcedGetInt(const char16_t *prompt, int *result)
{
    return prompt_int(prompt, INT32_MIN, INT32_MAX, result);
}

EXPORT int GcCxxAdapter_getIntInRange(const char16_t *prompt, int lower, int upper, int *result)
{
    return prompt_int(prompt, lower, upper, result);
}

/* Parses a point typed as x,y or x,y,z (z is 0 when left out); returns 1 on success. */
static int parse_point(const char *input, double xyz[3])
{
    char *copy = strdup(input), *part = copy, *comma;
    int n = 0, ok = 1;
    xyz[0] = xyz[1] = xyz[2] = 0;
    for (;;) {
        comma = strchr(part, ',');
        if (comma)
            *comma = 0;
        if (n == 3 || !parse_real(part, &xyz[n++])) {
            ok = 0;
            break;
        }
        if (!comma)
            break;
        part = comma + 1;
    }
    free(copy);
    return ok && n >= 2;
}

/* Reads a number, or, where a base point is given, a point whose distance from the base point
   stands for the number (a point typed with no base point is malformed input). */
static int prompt_real(const double *base, const char16_t *prompt, double *result)
{
    char *line, *input;
    double value, xyz[3];
    int status = read_answer(prompt, &line, &input);
    if (status)
        return status;
    if (parse_real(input, &value)) {
        if (result)
            *result = value;
        return done(RTNORM, line);
    }
    if (strchr(input, ',')) {
        if (!base || !parse_point(input, xyz))
            return done(RTERROR, line);
        if (result)
            *result = hypot(hypot(xyz[0] - base[0], xyz[1] - base[1]), xyz[2] - base[2]);
        return done(RTNORM, line);
    }
    return done(keyword_or_error(input), line);
}

EXPORT int gcedGetReal(const char16_t *prompt, double *result)
{
    return prompt_real(NULL, prompt, result);
}

EXPORT int gcedGetDist(const double *base, const char16_t *prompt, double *result)
{
    return prompt_real(base, prompt, result);
}

/* An angle is typed in the current angular units, decimal degrees (AUNITS 0), and comes back in
   radians. */
EXPORT int gcedGetAngle(const double *base, const char16_t *prompt, double *result)
{
    (void)base;
    double degrees;
    int status = prompt_real(NULL, prompt, &degrees);
    if (status == RTNORM && result)
        *result = degrees * M_PI / 180;
    return status;
}

/* A point is typed as x,y or x,y,z. The base point only anchors the rubber band (or, for a
   corner, the rectangle) in the host's graphics, which the command line has not. */
static int prompt_point(const char16_t *prompt, double *result)
{
    char *line, *input;
    double xyz[3];
    int status = read_answer(prompt, &line, &input);
    if (status)
        return status;
    if (parse_point(input, xyz)) {
        if (result)
            memcpy(result, xyz, sizeof xyz);
        return done(RTNORM, line);
    }
    if (strchr(input, ','))
        return done(RTERROR, line);
    return done(keyword_or_error(input), line);
}

EXPORT int gcedGetPoint(const double *base, const char16_t *prompt, double *result)
{
    (void)base;
    return prompt_point(prompt, result);
}

EXPORT int gcedGetCorner(const double *base, const char16_t *prompt, double *result)
{
    (void)base;
    return prompt_point(prompt, result);
}

EXPORT int gcedGetInput(gc_string *result)
{
    if (null_arg(result, u"GcString & type is null"))
        return 0;
    if (!g_last_keyword)
        return RTERROR;
    string_set(result, g_last_keyword);
    return RTNORM;
}

/* ---------------------------------------------------------------- unit conversions */

/* The units served: decimal distances (LUNITS 2) and decimal degrees (AUNITS 0). A unit of -1
   means the current one and a precision of -1 the current precision. The angle base is east and
   angles run counterclockwise, so a raw angle and an angle convert alike. Text that is no number
   gives RTERROR, another unit code eInvalidInput. */
static int format_value(double value, int unit, int prec, int served, const char16_t *unit_var,
                        const char16_t *prec_var, gc_string *result)
{
    char text[400];
    if (null_arg(result, u"GcString & type is null"))
        return 0;
    if (unit == -1)
        unit = *sysvar(unit_var);
    if (prec == -1)
        prec = *sysvar(prec_var);
    if (unit != served || prec < 0 || prec > 8)
        return eInvalidInput;
    locale_t old = uselocale(c_locale());
    snprintf(text, sizeof text, "%.*f", prec, value);
    uselocale(old);
    char16_t *u = from_utf8(text);
    string_set(result, u);
    free(u);
    return RTNORM;
}

static int parse_value(const char16_t *text, int unit, int served, const char16_t *unit_var,
                       double *result)
{
    if (unit == -1)
        unit = *sysvar(unit_var);
    if (unit != served)
        return eInvalidInput;
    char *s = to_utf8(text);
    double value;
    int ok = parse_real(s, &value);
    free(s);
    if (!ok)
        return RTERROR;
    if (result)
        *result = value;
    return RTNORM;
}

EXPORT int GcCxxAdapter_gcdbRToSEx(double value, int unit, int prec, gc_string *result,
                                   unsigned length)
{
    (void)length; /* the GcString grows to the text */
    return format_value(value, unit, prec, DECIMAL_UNITS, u"LUNITS", u"LUPREC", result);
}

EXPORT int GcCxxAdapter_gcdbAngToSEx(double value, int unit, int prec, gc_string *result)
{
    return format_value(value * 180 / M_PI, unit, prec, DECIMAL_DEGREES, u"AUNITS", u"AUPREC",
                        result);
}

EXPORT int GcCxxAdapter_gcdbRawAngToSEx(double value, int unit, int prec, gc_string *result,
                                        unsigned length)
{
    (void)length;
    return GcCxxAdapter_gcdbAngToSEx(value, unit, prec, result);
}

EXPORT int gcdbDisToF(const char16_t *text, int unit, double *result)
{
    return parse_value(text, unit, DECIMAL_UNITS, u"LUNITS", result);
}

EXPORT int gcdbAngToF(const char16_t *text, int unit, double *result)
{
    double degrees;
    int status = parse_value(text, unit, DECIMAL_DEGREES, u"AUNITS", &degrees);
    if (status == RTNORM && result)
        *result = degrees * M_PI / 180;
    return status;
}

EXPORT int gcdbRawAngToF(const char16_t *text, int unit, double *result)
{
    return gcdbAngToF(text, unit, result);
}

/* ---------------------------------------------------------------- geometry values */

typedef struct { double x, y; } point2;
typedef struct { double x, y, z; } point3;
typedef struct { double m[4][4]; } matrix3;

#define GEOM_COMMON(cls, type)                                                    \
    EXPORT type *new_##cls##__SWIG_0(void) { return calloc(1, sizeof(type)); }    \
    EXPORT type *new_##cls##__SWIG_1(const type *src)                             \
    {                                                                             \
        if (null_arg(src, u"" #cls " const & type is null"))                      \
            return NULL;                                                          \
        type *p = malloc(sizeof(type));                                           \
        *p = *src;                                                                \
        return p;                                                                 \
    }                                                                             \
    EXPORT void delete_##cls(type *p) { free(p); }
#define GEOM_FIELD(cls, type, f)                                                  \
    EXPORT double cls##_##f##_get(const type *p) { return p ? p->f : 0; }         \
    EXPORT void cls##_##f##_set(type *p, double v) { if (p) p->f = v; }

GEOM_COMMON(LordeLioPoint2d, point2)
GEOM_FIELD(LordeLioPoint2d, point2, x)
GEOM_FIELD(LordeLioPoint2d, point2, y)
GEOM_COMMON(LordeLioVector2d, point2)
GEOM_FIELD(LordeLioVector2d, point2, x)
GEOM_FIELD(LordeLioVector2d, point2, y)
GEOM_COMMON(LordeLioPoint3d, point3)
GEOM_FIELD(LordeLioPoint3d, point3, x)
GEOM_FIELD(LordeLioPoint3d, point3, y)
GEOM_FIELD(LordeLioPoint3d, point3, z)
GEOM_COMMON(LordeLioVector3d, point3)
GEOM_FIELD(LordeLioVector3d, point3, x)
GEOM_FIELD(LordeLioVector3d, point3, y)
GEOM_FIELD(LordeLioVector3d, point3, z)

EXPORT point2 *new_LordeLioPoint2d__SWIG_2(double x, double y)
{
    point2 *p = malloc(sizeof *p);
    *p = (point2){ x, y };
    return p;
}

EXPORT point2 *new_LordeLioVector2d__SWIG_2(double x, double y)
{
    return new_LordeLioPoint2d__SWIG_2(x, y);
}

EXPORT point3 *new_LordeLioPoint3d__SWIG_2(double x, double y, double z)
{
    point3 *p = malloc(sizeof *p);
    *p = (point3){ x, y, z };
    return p;
}

EXPORT point3 *new_LordeLioVector3d__SWIG_2(double x, double y, double z)
{
    return new_LordeLioPoint3d__SWIG_2(x, y, z);
}

/* The origins and the zero vectors (the identities of vector addition) are shared statics. */
static point2 g_zero2;
static point3 g_zero3;
EXPORT point2 *LordeLioPoint2d_kOrigin_get(void) { return &g_zero2; }
EXPORT point2 *LordeLioVector2d_kIdentity_get(void) { return &g_zero2; }
EXPORT point3 *LordeLioPoint3d_kOrigin_get(void) { return &g_zero3; }
EXPORT point3 *LordeLioVector3d_kIdentity_get(void) { return &g_zero3; }

static matrix3 g_identity = { { { 1, 0, 0, 0 }, { 0, 1, 0, 0 }, { 0, 0, 1, 0 }, { 0, 0, 0, 1 } } };

EXPORT matrix3 *new_LordeLioMatrix3d__SWIG_0(void)
{
    matrix3 *m = malloc(sizeof *m);
    *m = g_identity;
    return m;
}

EXPORT matrix3 *new_LordeLioMatrix3d__SWIG_1(const matrix3 *src)
{
    if (null_arg(src, u"LordeLioMatrix3d const & type is null"))
        return NULL;
    matrix3 *m = malloc(sizeof *m);
    *m = *src;
    return m;
}

EXPORT void delete_LordeLioMatrix3d(matrix3 *m) { free(m); }
EXPORT matrix3 *LordeLioMatrix3d_kIdentity_get(void) { return &g_identity; }

/* The entries are stored row by row, so the pointer at (0,0) reaches all sixteen. */
EXPORT double *LordeLioMatrix3d_getPointerAt(matrix3 *m, unsigned row, unsigned column)
{
    if (!m || row > 3 || column > 3)
        return NULL;
    return &m->m[row][column];
}

/* The tolerance that point and vector comparisons use. */
typedef struct { double equal_point, equal_vector; } tolerance;

EXPORT tolerance *new_LordeLioTol(void)
{
    tolerance *t = malloc(sizeof *t);
    *t = (tolerance){ 1e-10, 1e-10 };
    return t;
}

EXPORT void delete_LordeLioTol(tolerance *t) { free(t); }
EXPORT double LordeLioTol_equalPoint(const tolerance *t) { return t->equal_point; }
EXPORT double LordeLioTol_equalVector(const tolerance *t) { return t->equal_vector; }
EXPORT void LordeLioTol_setEqualPoint(tolerance *t, double v) { t->equal_point = v; }
EXPORT void LordeLioTol_setEqualVector(tolerance *t, double v) { t->equal_vector = v; }

/* ---------------------------------------------------------------- the module's constants */

/* The module's type initializer reads every constant of the module class at once, so all are
   exported. The status codes are the managed PromptStatus's numbers (RTNONE = 5000, the type
   codes after it in declaration order); a group of flags takes successive bits in declaration
   order; a string is its own name. Constants that nothing here or in the library uses are 0. */
#define INT_CONST(name, value) EXPORT int name##_get(void) { return (value); }
#define STR_CONST(name) EXPORT char16_t *name##_get(void) { return u16dup(u"" #name); }

INT_CONST(GC_GRX_DOTNET_EXPORT, 0)
INT_CONST(GC_GRX_DOTNET_SWIG_IGNORE, 0)
INT_CONST(GC_GRX_DOTNET_TODO, 0)
INT_CONST(Belsavio_Boolean_is_bool, 0)
INT_CONST(Belsavio_Int32_is_int, 0)
INT_CONST(_GC64, sizeof(void *) == 8)
INT_CONST(NULL, 0)
INT_CONST(GCARRAY_GROWTH_THRESHOLD, 0)
STR_CONST(GCDB_MODEL_SPACE)
STR_CONST(GCDB_PAPER_SPACE)
STR_CONST(GCDB_NULL_HANDLE)
EXPORT char16_t *GCDB_OPEN_BRACE_STR_get(void) { return u16dup(u"{"); }
EXPORT char16_t GCDB_OPEN_BRACE_CHAR_get(void) { return u'{'; }
EXPORT char16_t *GCDB_CLOSE_BRACE_STR_get(void) { return u16dup(u"}"); }
EXPORT char16_t GCDB_CLOSE_BRACE_CHAR_get(void) { return u'}'; }
STR_CONST(GCDB_GROUP_DICTIONARY)
STR_CONST(GCDB_MLINESTYLE_DICTIONARY)
STR_CONST(GCDB_LAYOUT_DICTIONARY)
STR_CONST(GCDB_PLOTSETTINGS_DICTIONARY)
STR_CONST(GCDB_PLOTSTYLENAME_DICTIONARY)
STR_CONST(GCDB_MATERIAL_DICTIONARY)
STR_CONST(GCDB_VISUALSTYLE_DICTIONARY)
STR_CONST(GCDB_COLOR_DICTIONARY)
STR_CONST(GCDB_TABLESTYLE_DICTIONARY)
STR_CONST(GCDB_EMBEDDED_OBJECT_STR)
STR_CONST(GCDB_LAYERSTATES_DICTIONARY)
STR_CONST(GCDB_FIELD_DICTIONARY)
STR_CONST(GCDB_FIELDLIST)
STR_CONST(GCDB_ENHANCED_BLOCK)
STR_CONST(GCDB_ENHANCED_BLOCK_EVALKEY)
STR_CONST(GCDB_ENHANCED_BLOCK_REF)
STR_CONST(GCDB_SECTION_MANAGER)
STR_CONST(GCDB_DATALINK)
STR_CONST(GCDB_MLEADERSTYLE_DICTIONARY)
STR_CONST(GCDB_ASSOCNETWORK_DICTIONARY)
STR_CONST(GCDB_SECTIONSTYLE_DICTIONARY)
STR_CONST(GCDB_DETAILSTYLE_DICTIONARY)
/* command flags: the bit of its place in declaration order, MODAL (place 0) being no flag; so
   they match the managed CommandFlags (Defun = 0x800) that reach addCommand */
INT_CONST(GCRX_CMD_MODAL, 0)
INT_CONST(GCRX_CMD_TRANSPARENT, 1 << 1)
INT_CONST(GCRX_CMD_USEPICKSET, 1 << 2)
INT_CONST(GCRX_CMD_REDRAW, 1 << 3)
INT_CONST(GCRX_CMD_NOPERSPECTIVE, 1 << 4)
INT_CONST(GCRX_CMD_NOMULTIPLE, 1 << 5)
INT_CONST(GCRX_CMD_NOTILEMODE, 1 << 6)
INT_CONST(GCRX_CMD_NOPAPERSPACE, 1 << 7)
INT_CONST(GCRX_CMD_NOOEM, 1 << 8)
INT_CONST(GCRX_CMD_UNDEFINED, 1 << 9)
INT_CONST(GCRX_CMD_INPROGRESS, 1 << 10)
INT_CONST(GCRX_CMD_DEFUN, 1 << 11)
INT_CONST(GCRX_CMD_LISPASCMD, 1 << 12)
INT_CONST(GCRX_CMD_PGPINIT, 1 << 13)
INT_CONST(GCRX_CMD_NONEWSTACK, 1 << 14)
INT_CONST(GCRX_CMD_NOINTERNALLOCK, 1 << 15)
INT_CONST(GCRX_CMD_DOCREADLOCK, 1 << 16)
INT_CONST(GCRX_CMD_DOCEXCLUSIVELOCK, 1 << 17)
INT_CONST(GCRX_CMD_SESSION, 1 << 18)
INT_CONST(GCRX_CMD_INTERRUPTIBLE, 1 << 19)
INT_CONST(GCRX_CMD_NOHISTORY, 1 << 20)
INT_CONST(GCRX_CMD_NO_UNDO_MARKER, 1 << 21)
INT_CONST(GCRX_CMD_NOBEDIT, 1 << 22)
INT_CONST(GCRX_CMD_NOACTIONRECORDING, 1 << 23)
INT_CONST(GCRX_CMD_ACTIONMACRO, 1 << 24)
INT_CONST(GCRX_CMD_RELAXASSOC, 1 << 25)
INT_CONST(GCRX_CMD_CORE, 1 << 26)
INT_CONST(GCRX_CMD_NOINFERCONSTRAINT, 1 << 27)
INT_CONST(GCRX_CMD_TEMPSHOWDYNDIM, 1 << 28)
INT_CONST(GCRX_MAX_CMDNAME_LEN, 0)
STR_CONST(GCRX_COMMAND_DOCK)
STR_CONST(GCRX_CLASS_DICTIONARY)
STR_CONST(GCRX_DYNAMIC_LINKER)
STR_CONST(GCRX_SERVICE_DICTIONARY)
STR_CONST(GCRX_KERNEL_SERVICES)
STR_CONST(GCRX_PROTOCOL_REACTOR_MANAGER)
INT_CONST(GD_DBRAY_H, 0)
STR_CONST(DYNAMIC_CONSTRAINT_LAYER_OLD)
STR_CONST(DYNAMIC_CONSTRAINT_LAYER_HIDDEN_OLD)
STR_CONST(DYNAMIC_CONSTRAINT_LAYER)
STR_CONST(DYNAMIC_CONSTRAINT_LAYER_HIDDEN)
INT_CONST(MSTYLE_NAME_LENGTH, 0)
INT_CONST(MSTYLE_DESCRIPTION_LENGTH, 0)
INT_CONST(LTYPE_LENGTH, 0)
INT_CONST(MLINE_MAX_ELEMENTS, 0)
INT_CONST(MSTYLE_DXF_FILL_ON, 1 << 0)
INT_CONST(MSTYLE_DXF_SHOW_MITERS, 1 << 1)
INT_CONST(MSTYLE_DXF_START_SQUARE_CAP, 1 << 2)
INT_CONST(MSTYLE_DXF_START_INNER_ARCS, 1 << 3)
INT_CONST(MSTYLE_DXF_START_ROUND_CAP, 1 << 4)
INT_CONST(MSTYLE_DXF_END_SQUARE_CAP, 1 << 5)
INT_CONST(MSTYLE_DXF_END_INNER_ARCS, 1 << 6)
INT_CONST(MSTYLE_DXF_END_ROUND_CAP, 1 << 7)
INT_CONST(MSTYLE_DXF_JUST_TOP, 1 << 8)
INT_CONST(MSTYLE_DXF_JUST_ZERO, 1 << 9)
INT_CONST(MSTYLE_DXF_JUST_BOT, 1 << 10)
STR_CONST(GCDB_DATA_ADAPTER_EXCEL)
INT_CONST(MAX_PSPACE_LAYOUTS, 0)
EXPORT double GCDB_INFINITE_XCLIP_DEPTH_get(void) { return HUGE_VAL; }
STR_CONST(GC_DOCUMENT_MANAGER_OBJ)
INT_CONST(GcGiSelectionMarkerGCADReserveStart, 0)
INT_CONST(GcGiSelectionMarkerGCADReserveEnd, 0)
INT_CONST(GcGiSelectionMarkerGCADSelectionPreviewOff, 0)
INT_CONST(GcGiSelectionMarkerGCADSelectionPreviewOn, 0)
EXPORT int64_t HELP_CONTENTS_get(void) { return 1; }
EXPORT int64_t HELP_HELPONHELP_get(void) { return 2; }
EXPORT int64_t HELP_PARTIALKEY_get(void) { return 3; }
STR_CONST(GCRX_EVENT_OBJ)
STR_CONST(GCED_SERVICES)
STR_CONST(GCED_EDITOR_OBJ)
STR_CONST(GCDB_SUMMINFO_INVALID_CHARACTERS)
INT_CONST(GC_SRCH_BLOCK, 1 << 0)
INT_CONST(GC_SRCH_DIM_TEXT, 1 << 1)
INT_CONST(GC_SRCH_TEXT, 1 << 2)
INT_CONST(GC_SRCH_LINK_DESC, 1 << 3)
INT_CONST(GC_SRCH_LINK_URL, 1 << 4)
INT_CONST(GC_SRCH_MATCH_CASE, 1 << 5)
INT_CONST(GC_SRCH_WHOLE_WORD, 1 << 6)
INT_CONST(GC_SRCH_DEFAULT, 1 << 7)
INT_CONST(SECURITYPARAMS_ENCRYPT_DATA, 1 << 0)
INT_CONST(SECURITYPARAMS_ENCRYPT_PROPS, 1 << 1)
INT_CONST(SECURITYPARAMS_SIGN_DATA, 1 << 2)
INT_CONST(SECURITYPARAMS_ADD_TIMESTAMP, 1 << 3)
INT_CONST(SECURITYPARAMS_ALGID_RC4, 1 << 4)
/* coordinate indices */
INT_CONST(X, 0)
INT_CONST(Y, 1)
INT_CONST(Z, 2)
INT_CONST(T, 3)
STR_CONST(PAUSE)
/* gcedInitGet flags */
INT_CONST(RSG_NONULL, 1 << 0)
INT_CONST(RSG_NOZERO, 1 << 1)
INT_CONST(RSG_NONEG, 1 << 2)
INT_CONST(RSG_NOLIM, 1 << 3)
INT_CONST(RSG_GETZ, 1 << 4)
INT_CONST(RSG_DASH, 1 << 5)
INT_CONST(RSG_2D, 1 << 6)
INT_CONST(RSG_OTHER, 1 << 7)
INT_CONST(RSG_DDISTFIRST, 1 << 8)
INT_CONST(RSG_TRACKUCS, 1 << 9)
INT_CONST(RSG_NOORTHOZ, 1 << 10)
INT_CONST(RSG_NOOSNAP, 1 << 11)
INT_CONST(RSG_NODDIST, 1 << 12)
/* the same flags under their input-control names */
INT_CONST(INP_NNULL, 1 << 0)
INT_CONST(INP_NZERO, 1 << 1)
INT_CONST(INP_NNEG, 1 << 2)
INT_CONST(INP_NLIM, 1 << 3)
INT_CONST(INP_DASH, 1 << 5)
INT_CONST(INP_NZCOORD, 1 << 6)
/* request and result codes, numbered in declaration order */
INT_CONST(RQSAVE, 1)
INT_CONST(RQEND, 2)
INT_CONST(RQQUIT, 3)
INT_CONST(RQCFG, 4)
INT_CONST(RQXLOAD, 5)
INT_CONST(RQXUNLD, 6)
INT_CONST(RQSUBR, 7)
INT_CONST(RQHUP, 8)
INT_CONST(RQXHELP, 9)
INT_CONST(RSRSLT, 1)
INT_CONST(RSERR, 2)
/* type codes: RTNONE and the others after it in declaration order */
INT_CONST(RTNONE, RTNONE)
INT_CONST(RTREAL, RTREAL)
INT_CONST(RTPOINT, RTPOINT)
INT_CONST(RTSHORT, RTSHORT)
INT_CONST(RTANG, 5004)
INT_CONST(RTSTR, 5005)
INT_CONST(RTENAME, 5006)
INT_CONST(RTPICKS, 5007)
INT_CONST(RTORINT, 5008)
INT_CONST(RT3DPOINT, 5009)
INT_CONST(RTLONG, 5010)
INT_CONST(RTVOID, 5011)
INT_CONST(RTLB, 5012)
INT_CONST(RTLE, 5013)
INT_CONST(RTDOTE, 5014)
INT_CONST(RTNIL, 5015)
INT_CONST(RTDXF0, 5016)
INT_CONST(RTT, 5017)
INT_CONST(RTRESBUF, 5018)
INT_CONST(RTMODELESS, 5019)
INT_CONST(RTLONG_PTR, 5020)
INT_CONST(RTINT64, 5021)
INT_CONST(RTCOROUTINEINFO, 5022)
/* status codes (RTINPUTTRUNCATED, which no prompt here returns, apart from the values the
   prompt statuses take) */
INT_CONST(RTNORM, RTNORM)
INT_CONST(RTERROR, RTERROR)
INT_CONST(RTCAN, RTCAN)
INT_CONST(RTREJ, -5003)
INT_CONST(RTFAIL, -5004)
INT_CONST(RTKWORD, RTKWORD)
INT_CONST(RTINPUTTRUNCATED, -5008)
INT_CONST(WM_GCAD_KEEPFOCUS, 0)
INT_CONST(IMAGE_MAJOR_VER, 0)
INT_CONST(IMAGE_MINOR_VER, 0)
INT_CONST(IMAGE_CORRECTIVE_VER, 0)
INT_CONST(IMAGE_INTERNAL_VER, 0)
STR_CONST(regAppAcadName)
STR_CONST(modelSpaceStr_R12)
STR_CONST(paperSpaceStr)
STR_CONST(paperSpaceStr_R12)
STR_CONST(layerDefpointsNameStr)
STR_CONST(layerZeroNameStr)
STR_CONST(layerConstraintsNameStr)
STR_CONST(layerSystemLightsNameStr)
STR_CONST(byBlockNameStr)
STR_CONST(byLayerNameStr)
STR_CONST(linetypeContinuousNameStr)
STR_CONST(standardStr)
STR_CONST(standardImperialDictStr)
STR_CONST(standardMetricDictStr)
STR_CONST(metricDimStandardStr)
STR_CONST(viewportActiveNameStr)
STR_CONST(plotStyleNormalNameStr)
STR_CONST(materialGlobalNameStr)
STR_CONST(ACAD_BACKGROUND)
STR_CONST(ACAD_GROUP)
STR_CONST(ACAD_PLOTSTYLENAME)
STR_CONST(ACAD_LAYOUT)
STR_CONST(ACAD_MLINESTYLE)
STR_CONST(ACAD_PLOTSETTINGS)
STR_CONST(ACAD_COLOR_DICT)
STR_CONST(ACAD_MATERIAL_DICT)
STR_CONST(ACAD_TABLESTYLE_DICT)
STR_CONST(ACAD_MLEADERSTYLE)
STR_CONST(ACAD_VISUALSTYLE)
STR_CONST(ACAD_DETAILVIEWSTYLE_DICT)
STR_CONST(ACAD_SECTIONVIEWSTYLE_DICT)
STR_CONST(ACAD_SECTION_MANAGER)
STR_CONST(ACAD_SCALELIST)
STR_CONST(ACAD_RENDER_SETTINGS)
STR_CONST(ACAD_RENDER_PLOT_SETTINGS)
STR_CONST(ACAD_RENDER_GLOBAL)
STR_CONST(ACAD_RENDER_ENVIRONMENT)
STR_CONST(ACAD_RENDER_ACTIVE_SETTINGSL)
STR_CONST(ACAD_RENDER_ENTRIES)
STR_CONST(ACAD_RENDER_RAPIDRT_SETTINGSL)
STR_CONST(ACAD_RENDER_ACTIVE_RAPIDRT_SLETTINGS)
STR_CONST(ACAD_VBA)
STR_CONST(ACAD_IMAGE_DICT)
STR_CONST(ACAD_WIPEOUT_VARS)
STR_CONST(ACAD_IMAGE_VARS)
STR_CONST(ACAD_MATERIAL_MAPPER)
STR_CONST(ACAD_MATERIAL_MAPPER_2)
STR_CONST(ACDB_ANNOTATIONSCALE_VIEW_COLLLECTION)
STR_CONST(ACAD_NAMEDPATH)
STR_CONST(ACAD_MOTION)
STR_CONST(ACDB_RECOMPOSE_DATA)
STR_CONST(ACDBBLOCKREPBTAG)
STR_CONST(ACAD_POINTCLOUD_DICT)
STR_CONST(ACAD_PERSUBENTMGR)
STR_CONST(ACAD_ASSOCPERSSUBENTMANAGERL)
STR_CONST(ACDBCONTEXTDATAMANAGER)
STR_CONST(ADSK_XREC_LAYOUTTHUMBNAIL)
STR_CONST(ACAD_LAYOUTSELFREF)
STR_CONST(ACAD_POINTCLOUD_EX_DICT)
STR_CONST(ANNOTATION_SCALE_REACTOR_MANAGER)
