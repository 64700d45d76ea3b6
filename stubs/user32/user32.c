/* Stand-in for the two Windows user32 functions that FENROREX.GUI.WindowPlacement calls. Under
   Mono there is no Windows placement to read or set, so both report failure and the placement
   object stays as it is. Mono reaches them through the dllmap in Programmer.exe.config. */

int GetWindowPlacement(void *hwnd, void *placement)
{
	return 0;
}

int SetWindowPlacement(void *hwnd, const void *placement)
{
	return 0;
}
