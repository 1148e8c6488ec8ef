/*
 * Forwards ErrorOccur callbacks from a COM event interface to a .NET event on a Windows Forms
 * control. The multicaster packs each call's function name and code into an event object and has
 * its parent control raise ErrorOccur with itself as sender.
 */
using System;
using System.Windows.Forms; 
using System.Runtime.InteropServices;


namespace AxADWINCONTROLLib
{
	public class _ICADwinEvents_ErrorOccurEvent
	{
		public string functionName;
		public int code;
		public _ICADwinEvents_ErrorOccurEvent (string functionName, int code)
		{
			this.functionName = functionName;
			this.code = code;
		}
	}


	/// <summary>
	/// With no generated class interface, COM sees only the implemented event interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxADwinEventMulticaster: ADWINCONTROLLib._ICADwinEvents
	{
		
		AxADwin parent;
		
		public AxADwinEventMulticaster(AxADwin parent)
		{
			this.parent = parent;
		}
		
		
		public virtual void ErrorOccur(string functionName, int code)
		{
			_ICADwinEvents_ErrorOccurEvent e = new _ICADwinEvents_ErrorOccurEvent (functionName, code);
			parent.RaiseOnErrorOccur(parent, e);
		}
		
	}
	
	public class AxADwin: Control
	{
		public event _ICADwinEvents_ErrorOccurEventHandler ErrorOccur;
		
		internal void RaiseOnErrorOccur(object sender, _ICADwinEvents_ErrorOccurEvent e)
		{
			// Without subscribers the event field is null, so raising is skipped.
			if (ErrorOccur != null)
				ErrorOccur(sender, e);
		}
	}
	
	public delegate void _ICADwinEvents_ErrorOccurEventHandler(Object sender, _ICADwinEvents_ErrorOccurEvent e);
}
