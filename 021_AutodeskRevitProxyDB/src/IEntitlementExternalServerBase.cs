/*
 * Declares an entitlement contract for an external server: three yes/no queries marshalled as
 * one-byte booleans, plus one void call with no arguments.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.ExternalService;

#pragma warning disable 1591

namespace Autodesk.Revit.Proxy.DB
{
	internal interface IEntitlementExternalServerBase : IExternalServerBase, global::ProxyInterfaceBase
	{
		[return: MarshalAs(UnmanagedType.U1)]
		bool HasWorksharedCloudModelEntitlement();

		[return: MarshalAs(UnmanagedType.U1)]
		bool HasCloudModelEntitlement();

		void ShowNoWorksharedCloudModelEntitlementWindow();

		[return: MarshalAs(UnmanagedType.U1)]
		bool EnsureToEnableCloudWorksharing();
	}
}
