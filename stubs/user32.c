/* Stand-in for user32.dll under Mono on Linux: the keyboard hook functions that
   EduLock's Keyboard module imports, as Windows has them, for one hook at a time,
   and PressKey, which delivers a key press to that hook as Windows would. */
#include <stdint.h>

typedef struct { uint32_t vkCode, scanCode, flags, time; uintptr_t dwExtraInfo; } KBDLLHOOKSTRUCT;
typedef intptr_t (*HOOKPROC)(int nCode, uintptr_t wParam, KBDLLHOOKSTRUCT *lParam);

static HOOKPROC hook;

void *SetWindowsHookEx(int idHook, HOOKPROC lpfn, void *hMod, uint32_t dwThreadId)
{
    hook = lpfn;
    return &hook;
}

int UnhookWindowsHookEx(void *hhk)
{
    if (hhk != &hook || !hook) return 0;
    hook = 0;
    return 1;
}

intptr_t CallNextHookEx(void *hhk, int nCode, uintptr_t wParam, KBDLLHOOKSTRUCT *lParam)
{
    return 0; /* no other hook is installed */
}

/* A key down of virtual key vk, with Alt held where alt is non-zero (WM_SYSKEYDOWN and
   LLKHF_ALTDOWN, as Windows sends it); returns 1 when the hook swallowed it. */
int PressKey(uint32_t vk, int alt)
{
    KBDLLHOOKSTRUCT key = { vk, 0, alt ? 0x20 : 0, 0, 0 };
    return hook && hook(0 /* HC_ACTION */, alt ? 0x104 : 0x100, &key) != 0;
}
