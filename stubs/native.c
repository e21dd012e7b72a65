/*
 * Stand-in for the natives that the module's managed jobs call with the caller's own data or the
 * host's state, built as MacroIDE.Native.dll beside the assemblies: the host application's log, its
 * file write stream and its main frame, and ATL's string. Overloads of one name, and the main
 * frame's CWnd members, which share their names with USER32.dll's functions, get an entry point
 * each.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* Writes count UTF-16 characters to out as UTF-8. */
static void put_utf8(const uint16_t *chars, size_t count, FILE *out)
{
    for (size_t i = 0; i < count; i++) {
        uint32_t c = chars[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < count && chars[i + 1] >= 0xDC00 && chars[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (chars[++i] - 0xDC00);
        if (c < 0x80) {
            fputc(c, out);
        } else if (c < 0x800) {
            fputc(0xC0 | c >> 6, out);
            fputc(0x80 | (c & 0x3F), out);
        } else if (c < 0x10000) {
            fputc(0xE0 | c >> 12, out);
            fputc(0x80 | (c >> 6 & 0x3F), out);
            fputc(0x80 | (c & 0x3F), out);
        } else {
            fputc(0xF0 | c >> 18, out);
            fputc(0x80 | (c >> 12 & 0x3F), out);
            fputc(0x80 | (c >> 6 & 0x3F), out);
            fputc(0x80 | (c & 0x3F), out);
        }
    }
}

/* The UTF-8 form of count UTF-16 characters, NUL-terminated, in a block the caller frees. */
static char *to_utf8(const uint16_t *chars, size_t count, size_t *size)
{
    char *text;
    FILE *buffer = open_memstream(&text, size);
    put_utf8(chars, count, buffer);
    fclose(buffer);
    return text;
}

/* The host's log: every severity is written, each text on a line of standard error. */
unsigned char TFLog_IsSeverityEnabled(int severity)
{
    return 1;
}

void TFLog_ForceWriteW(int severity, const uint16_t *text, uint64_t count)
{
    size_t size;
    char *line = to_utf8(text, count, &size);
    /* One write for the text, so that the line is not broken up byte by byte. */
    fwrite(line, 1, size, stderr);
    fputc('\n', stderr);
    free(line);
}

/* ATL's string: the object is one pointer to a block of the count and the characters. */
struct string_data {
    int length;
    uint16_t chars[];
};

void *StringConstruct(struct string_data **self, const uint16_t *chars, int length)
{
    *self = malloc(sizeof **self + length * sizeof *chars);
    (*self)->length = length;
    memcpy((*self)->chars, chars, length * sizeof *chars);
    return self;
}

int StringGetLength(struct string_data **self)
{
    return (*self)->length;
}

uint16_t *StringGetString(struct string_data **self)
{
    return (*self)->chars;
}

void StringDestroy(struct string_data **self)
{
    free(*self);
}

/* The host's file write stream: the object is the open file, or null. */
void *FileWriteStreamConstruct(FILE **self)
{
    *self = NULL;
    return self;
}

unsigned char FileWriteStreamOpen(FILE **self, const uint16_t *path, int protectedType, void *unused)
{
    size_t length = 0, size;
    while (path[length] != 0)
        length++;
    char *name = to_utf8(path, length, &size);
    *self = fopen(name, "wb");
    free(name);
    return *self != NULL;
}

void FileWriteStreamWriteInt(FILE **self, int32_t value)
{
    uint32_t bits = (uint32_t)value;
    unsigned char bytes[4] = { bits, bits >> 8, bits >> 16, bits >> 24 };
    fwrite(bytes, 1, sizeof bytes, *self);
}

void FileWriteStreamWriteByte(FILE **self, unsigned char value)
{
    fputc(value, *self);
}

void FileWriteStreamClose(FILE **self)
{
    fclose(*self);
    *self = NULL;
}

void FileWriteStreamDestroy(FILE **self)
{
    if (*self != NULL)
        FileWriteStreamClose(self);
}

/*
 * The host's main frame: its window handle and three flags, each pointer-sized, so that a host can
 * lay one out in its own memory.
 */
struct frame {
    void *window;
    intptr_t minimized;
    intptr_t on_top;
    intptr_t active;
};

static struct frame *main_frame, *active_frame;

/* The host hands its frame over; null when it has no main window, as in startup and shutdown. */
void SetMainFrame(struct frame *frame)
{
    main_frame = frame;
}

struct frame *AfxGetMainWnd(void)
{
    return main_frame;
}

void *CWndGetSafeHwnd(struct frame *self)
{
    return self == NULL ? NULL : self->window;
}

int CWndIsIconic(struct frame *self)
{
    return self->minimized != 0;
}

/* Only SW_RESTORE (9) changes the frame; it has no hidden state, so it was visible before. */
int CWndShowWindow(struct frame *self, int command)
{
    if (command == 9)
        self->minimized = 0;
    return 1;
}

void CWndBringWindowToTop(struct frame *self)
{
    self->on_top = 1;
}

struct frame *CWndSetActiveWindow(struct frame *self)
{
    struct frame *previous = active_frame;
    if (previous != NULL)
        previous->active = 0;
    self->active = 1;
    active_frame = self;
    return previous;
}
