using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ObleRel
{
	/// <summary>
	/// CoClass lets code write new BrasaTo() and get a BrasaToClass instance.
	/// </summary>
	[CoClass(typeof(BrasaToClass)), Guid("1A56E88C-E7A4-4BD5-BAF9-9E7D1AC31C85"), ComImport]
	public interface BrasaTo : _DBrasaTo
	{
	}
	/// <summary>
	/// The doubled NUL ends the source-interface list, making _DBrasaToEvents the event interface.
	/// </summary>
	[Guid("E6E0A751-541A-4855-9A8D-35EB7122C950"), ComImport, ComSourceInterfaces("ObleRel._DBrasaToEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None)]
	public class BrasaToClass : _DBrasaTo, BrasaTo, _DBrasaToEvents_Event
	{
		/// <summary>
		/// Calls dispatch by these DispIds, so they must match the component's own.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(17)]
		public virtual extern int Init();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(18)][return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ReadCard();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(19)][return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ReadSAMID();
		/// <summary>
		/// -552 is the standard about-box dispatch id.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
		public virtual extern void AboutBox();
	}
}
