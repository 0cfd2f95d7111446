/*
 * Declares the dispatch interface of the control, so calls made through it go through IDispatch
 * and are matched by DispId rather than by slot order or method name. MWC02Class implements it
 * with the same six DispIds, and the two lists must stay in step for a call to reach the same COM
 * method.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace MWC02Lib
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("517A550A-8291-41EE-9946-B41FB86624AC")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Interop Wrapper File, Do not Review")]
	[SuppressMessage("Microsoft.Interoperability", "CA1405:ComVisibleTypeBaseTypesShouldBeComVisible", Justification = "Interop Wrapper code for MWC02 object file, Do Not Review")]
	public interface _DMWC02
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int SetProfile([MarshalAs(UnmanagedType.LPStr)] string uuid, [MarshalAs(UnmanagedType.LPStr)] string bProfile);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int DeleteRule();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int CreateRule([MarshalAs(UnmanagedType.LPStr)] string par1, [MarshalAs(UnmanagedType.LPStr)] string par2, [MarshalAs(UnmanagedType.LPStr)] string par3, [MarshalAs(UnmanagedType.LPStr)] string par4, [MarshalAs(UnmanagedType.LPStr)] string par5, [MarshalAs(UnmanagedType.LPStr)] string par6, [MarshalAs(UnmanagedType.LPStr)] string par7, [MarshalAs(UnmanagedType.LPStr)] string par8);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int LoadFWDriver();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int StartFWDriver();

		[DispId(6)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int StopFWDriver();
	}
}
