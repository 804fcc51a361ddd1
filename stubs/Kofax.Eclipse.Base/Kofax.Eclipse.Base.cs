// Stand-in for the Kofax Express export connector SDK (Kofax.Eclipse.Base), which no registry serves:
// the interfaces and enums with only the members that the connector and its host stand-in call.
using System;
using System.Collections.Generic;
using System.IO;

namespace Kofax.Eclipse.Base
{
	public enum ReleaseMode { SinglePageConnector, MultipageConnector }

	public enum ReleaseResult { NoError, InternalError }

	/// <summary>Handed on by the host, never read by the connectors.</summary>
	public interface IExporter { }
	public interface IJob { }
	public interface IIndexField { }

	/// <summary>The host program: its serial number and licence level.</summary>
	public interface IApplication
	{
		string SerialNumber { get; }
		int LicenseLevel { get; }
	}

	public interface IPage
	{
		int Number { get; }
		int SheetNumber { get; }
		DateTime CreationDateTime { get; }
		string OutputFileName { get; }
	}

	public interface IPageEx : IPage
	{
		IDictionary<string, string> Properties { get; }
	}

	public interface IDocument
	{
		int Number { get; }
		DateTime CreationDateTime { get; }
		int IndexDataCount { get; }
		Guid GetIndexDataId(int position);
		string GetIndexDataLabel(int position);
		string GetIndexDataValue(int position);
		string GetIndexDataValue(string label);
		int PageCount { get; }
		IPage GetPage(int pageNumber);
	}

	public interface IBatch
	{
		string Name { get; }
		int DocumentCount { get; }
		IDocument GetDocument(int documentNumber);
	}

	/// <summary>Version 1.0 of the connector interface, obsolete.</summary>
	public interface IReleaseScript
	{
		void Setup(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData);
		object StartRelease(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData);
	}

	/// <summary>An export connector, as the host loads and calls it.</summary>
	public interface IReleaseScript2
	{
		Guid Id { get; }
		string Name { get; }
		string Description { get; }
		ReleaseMode WorkingMode { get; }
		bool IsSupported(ReleaseMode mode);
		void DeserializeSettings(Stream input);
		void SerializeSettings(Stream output);
		void Setup(IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication licenseData);
		void CustomizeSettings(IList<IExporter> exporters, IJob job, IApplication licenseData);
		object StartRelease(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData, IApplication licenseData);
		object StartBatch(IBatch batch);
		void Release(IDocument doc);
		object StartDocument(IDocument doc);
		void Release(IPage page);
		void EndDocument(IDocument doc, object handle, ReleaseResult result);
		void EndBatch(IBatch batch, object handle, ReleaseResult result);
		void EndRelease(object handle, ReleaseResult result);
	}
}
