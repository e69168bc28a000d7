/*
 * Declares the operations a cloud external server adds to IExternalServerBase: void calls that
 * hand a CloudExternalDataProxy or a document to the implementer, two yes/no checks, and a lookup
 * that returns string key-value pairs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.ExternalService;

#pragma warning disable 1591

namespace Autodesk.Revit.Proxy.DB
{
	internal interface ICloudExternalServerBase : IExternalServerBase, global::ProxyInterfaceBase
	{
		void Execute(Autodesk.Revit.Proxy.CloudExternalDataProxy pCloudData);

		void GetProjectInfoFromHubProjectId(string hubId, string projectId, string projectName, Autodesk.Revit.Proxy.CloudExternalDataProxy data);

		void GetProjectInfoFromFolderId(string folderId, Autodesk.Revit.Proxy.CloudExternalDataProxy data);

		void PublishModel(DocumentProxy pADoc, Guid projectGuid, Guid modelGuid);

		/// <summary>
		/// Marshalling as U1 passes the bool to native callers as a single byte rather than the
		/// default four-byte Win32 BOOL.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		bool CheckFolderPermissionsForSaveAs(string projectId, string folderId);

		IDictionary<string, string> GetCloudModelInformationFromModelPath(string projectId, string folderId, string modelName);

		[return: MarshalAs(UnmanagedType.U1)]
		bool HasBIM360Accounts();
	}
}
