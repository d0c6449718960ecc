/* Stand-in for the hotkey calls of Windows' user32.dll, which Mono's own user32 lacks.
   It keeps the ids held by each window; no key press reaches the program through it. */
#define MAX_HOTKEYS 64

static struct { void *window; int id; } held[MAX_HOTKEYS];
static int held_count;

static int find(void *window, int id)
{
    for (int i = 0; i < held_count; i++)
        if (held[i].window == window && held[i].id == id)
            return i;
    return -1;
}

int RegisterHotKey(void *window, int id, int modifiers, int key)
{
    if (find(window, id) >= 0 || held_count == MAX_HOTKEYS)
        return 0;
    held[held_count].window = window;
    held[held_count].id = id;
    held_count++;
    return 1;
}

int UnregisterHotKey(void *window, int id)
{
    int i = find(window, id);
    if (i < 0)
        return 0;
    held[i] = held[--held_count];
    return 1;
}
