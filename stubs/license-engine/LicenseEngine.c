/* Stand-in for LicenseEngine.Dll, the native licence engine that cannot be had here. Every call
   fails (non-zero), so no licence key is made or decoded. Built by Programmer.csproj with gcc as
   bin/libLicenseEngine.so; the dllmap in app.config maps the Dll name to it under Mono. */
int LEEncrypt(const char *privkey, unsigned char *license, void *licinfo) { return -1; }
int LEDecrypt(const char *privkey, unsigned char *license, void *licinfo) { return -1; }
int EnumTest(void) { return -1; }
