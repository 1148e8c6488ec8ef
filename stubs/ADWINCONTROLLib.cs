// Stand-in for the ADwin control's type library: its event interface.
namespace ADWINCONTROLLib
{
	public interface _ICADwinEvents
	{
		void ErrorOccur(string functionName, int code);
	}
}
