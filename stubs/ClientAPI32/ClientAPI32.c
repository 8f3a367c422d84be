/*
 * Stand-in for ClientAPI32.dll, the native library of the NeoKey licence key (hardware key).
 * The real library is not to be had on this machine. This stand-in ALWAYS REFUSES: every call
 * returns a non-zero value, as the real library does when no key is present, and it reads and
 * writes none of its arguments (the challenge bytes and the LicenseParameters struct stay as the
 * caller left them). It grants no licence and answers no challenge.
 *
 * Mono loads it for the program's [DllImport("ClientAPI32.dll")] through the dllmap in
 * MemoDesc.exe.config: <dllmap dll="ClientAPI32.dll" target="libClientAPI32.so" />.
 * Build: make (or ./build.sh) in this folder; the library is written to bin/libClientAPI32.so.
 */

/* Value returned by every call: anything other than 0 means "refused / no key". */
#define NEOKEY_RECUSA 1

__attribute__((visibility("default")))
short NeoKeyCall(int cmd,
                 unsigned char *param1, int size1,
                 unsigned char *param2, int size2,
                 unsigned char *param3, int size3,
                 void *license_parameters)
{
    (void)cmd;
    (void)param1; (void)size1;
    (void)param2; (void)size2;
    (void)param3; (void)size3;
    (void)license_parameters;
    return NEOKEY_RECUSA;
}
