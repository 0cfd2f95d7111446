/*
 * Exposes a creatable COM control to managed code. Because the class is ComImport, constructing it
 * makes the runtime create the COM class named by the Guid. Each extern InternalCall method
 * forwards to that object instead of running managed code. Each method returns its int result as
 * is, since PreserveSig keeps the runtime from turning it into an exception.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace MWC02Lib
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("MWC02Lib._DMWC02Events\0\0")]
	[Guid("C97416A0-E5A6-4F5A-8362-EABB07EE3E4B")]
	[SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Interop Wrapper File, Do not Review")]
	public class MWC02Class : _DMWC02, MWC02, _DMWC02Events_Event
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int SetProfile([MarshalAs(UnmanagedType.LPStr)] string uuid, [MarshalAs(UnmanagedType.LPStr)] string bProfile);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int DeleteRule();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int CreateRule([MarshalAs(UnmanagedType.LPStr)] string par1, [MarshalAs(UnmanagedType.LPStr)] string par2, [MarshalAs(UnmanagedType.LPStr)] string par3, [MarshalAs(UnmanagedType.LPStr)] string par4, [MarshalAs(UnmanagedType.LPStr)] string par5, [MarshalAs(UnmanagedType.LPStr)] string par6, [MarshalAs(UnmanagedType.LPStr)] string par7, [MarshalAs(UnmanagedType.LPStr)] string par8);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int LoadFWDriver();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int StartFWDriver();

		[DispId(6)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int StopFWDriver();
	}
}
