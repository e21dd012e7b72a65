/*
 * Stand-in for the two KERNEL32.dll functions that the running code imports, EncodePointer and
 * DecodePointer, built as a library named KERNEL32.dll beside the assemblies. A pointer is
 * combined with a secret chosen once per process, so a stored pointer is not usable as it is.
 */
#include <stdint.h>
#include <sys/random.h>

static uintptr_t secret;

__attribute__((constructor)) static void choose_secret(void)
{
    getrandom(&secret, sizeof secret, 0);
}

void *EncodePointer(void *pointer)
{
    return (void *)((uintptr_t)pointer ^ secret);
}

void *DecodePointer(void *pointer)
{
    return (void *)((uintptr_t)pointer ^ secret);
}
