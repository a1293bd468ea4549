using System.Runtime.InteropServices;
namespace ObleRel
{
	/// <summary>
	/// The control's event interface; its GUID is the one the event provider looks its connection
	/// point up by. The code names no event, so it declares none.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("F995AEC3-543A-44AE-8AAA-F74E1BFEFF45"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), ComImport]
	public interface _DBrasaToEvents
	{
	}
}
