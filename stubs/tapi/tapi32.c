/* Stand-in for the Windows TAPI library (tapi32.dll) under Mono: a telephony service with no
   line devices. Only the functions Tapi2App calls are here; Mono reaches them through the dllmap
   in Programmer.exe.config. The message event it hands out is a Mono ManualResetEvent that is
   never set, made through Mono's embedding API, because Mono can wait only on its own handles.
   Its handle is never closed: the program keeps a wait registered on it for the whole run, and
   Mono 6.8 stops ("handle ... has ref 0") when a handle is closed under a pending wait. */
#include <stdint.h>

#define LINEERR_OPERATIONFAILED 0x80000048u

typedef struct {
	uint32_t dwTotalSize, dwNeededSize, dwUsedSize, dwOptions;
	void *hEvent;
	uint32_t dwCompletionKey;
} LINEINITIALIZEEXPARAMS;

/* Mono's embedding API, found in the running runtime */
void *mono_domain_get(void);
void *mono_get_corlib(void);
void *mono_class_from_name(void *image, const char *name_space, const char *name);
void *mono_class_get_method_from_name(void *klass, const char *name, int param_count);
void *mono_object_new(void *domain, void *klass);
void *mono_runtime_invoke(void *method, void *obj, void **params, void **exc);
void *mono_object_unbox(void *obj);

static void *newEvent(void)
{
	void *klass = mono_class_from_name(mono_get_corlib(), "System.Threading", "ManualResetEvent");
	void *ev = mono_object_new(mono_domain_get(), klass);
	int32_t initialState = 0;
	void *args[1] = { &initialState };
	mono_runtime_invoke(mono_class_get_method_from_name(klass, ".ctor", 1), ev, args, 0);
	void *waitHandle = mono_class_from_name(mono_get_corlib(), "System.Threading", "WaitHandle");
	void *handle = *(void **)mono_object_unbox(
		mono_runtime_invoke(mono_class_get_method_from_name(waitHandle, "get_Handle", 0), ev, 0, 0));
	/* the event's SafeWaitHandle lets go of the handle, so no finalizer closes it */
	void *safe = mono_runtime_invoke(mono_class_get_method_from_name(waitHandle, "get_SafeWaitHandle", 0), ev, 0, 0);
	mono_runtime_invoke(mono_class_get_method_from_name(mono_class_from_name(mono_get_corlib(),
		"System.Runtime.InteropServices", "SafeHandle"), "SetHandleAsInvalid", 0), safe, 0, 0);
	return handle;
}

/* Starts a session that reports no devices and keeps the asked API version. */
uint32_t lineInitializeExW(void **lphLineApp, void *hInstance, void *callback, const void *appName,
	uint32_t *lpdwNumDevs, uint32_t *lpdwAPIVersion, LINEINITIALIZEEXPARAMS *params)
{
	static int session;
	*lphLineApp = &session;
	*lpdwNumDevs = 0;
	params->hEvent = newEvent();
	return 0;
}

uint32_t lineShutdown(void *hLineApp)
{
	return 0;
}

/* With no devices there is never a message. */
uint32_t lineGetMessage(void *hLineApp, void *lpMessage, uint32_t dwTimeout)
{
	return LINEERR_OPERATIONFAILED;
}
