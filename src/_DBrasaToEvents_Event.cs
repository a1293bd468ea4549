using System.Runtime.InteropServices;
namespace ObleRel
{
	/// <summary>
	/// Hands _DBrasaToEvents_EventProvider on to the runtime as the provider of _DBrasaToEvents.
	/// </summary>
	[ComEventInterface(typeof(_DBrasaToEvents), typeof(_DBrasaToEvents_EventProvider))]
	public interface _DBrasaToEvents_Event
	{
	}
}
