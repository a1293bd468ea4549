/*
 * Declares the IDispatch interface through which the control's four methods are called.
 * BrasaToClass implements it, and BrasaTo extends it with the same Guid, so new BrasaTo() yields
 * this interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ObleRel
{
	/// <summary>
	/// Dispatch-only: every call goes through IDispatch by DispId, so these ids must match
	/// BrasaToClass.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("1A56E88C-E7A4-4BD5-BAF9-9E7D1AC31C85"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), ComImport]
	public interface _DBrasaTo
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(17)]
		int Init();
		/// <summary>
		/// The BSTR result is marshalled into a .NET string; ReadSAMID below does the same.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(18)][return: MarshalAs(UnmanagedType.BStr)]
		string ReadCard();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(19)][return: MarshalAs(UnmanagedType.BStr)]
		string ReadSAMID();
		/// <summary>
		/// DispId -552 is the standard OLE AboutBox id, which lets hosts show the control's About
		/// dialog.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
		void AboutBox();
	}
}
