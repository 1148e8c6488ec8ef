/*
 * Checks that a multicaster over an AxADwin control forwards ErrorOccur without throwing when no
 * handler is attached, and passes the control and arguments to a handler once attached.
 */
using System;
using AxADWINCONTROLLib;

class Test
{
	static int Main()
	{
		AxADwin control = new AxADwin();
		ADWINCONTROLLib._ICADwinEvents sink = new AxADwinEventMulticaster(control);
		int failed = 0;
		// No handler is attached yet, so any exception here counts as one failure.
		try { sink.ErrorOccur("Set_Par", 1); } catch (Exception) { failed++; }
		bool reached = false;
		control.ErrorOccur += delegate(object s, _ICADwinEvents_ErrorOccurEvent e) {
			reached = s == control && e.functionName == "Get_Par" && e.code == 7;
		};
		sink.ErrorOccur("Get_Par", 7);
		if (!reached)
			failed++;
		Console.WriteLine((2 - failed) + " passed, " + failed + " failed");
		// The failure count, from 0 to 2, is the exit code.
		return failed;
	}
}
