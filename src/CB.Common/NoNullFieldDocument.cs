using System;
using Kofax.Eclipse.Base;

namespace CB.Common
{
	/// <summary>A document as the host hands it, whose null index values read as empty strings.</summary>
	public class NoNullFieldDocument : IDocument
	{
		private readonly IDocument m_Document;

		public NoNullFieldDocument(IDocument document) { m_Document = document; }

		public int Number { get { return m_Document.Number; } }
		public DateTime CreationDateTime { get { return m_Document.CreationDateTime; } }
		public int IndexDataCount { get { return m_Document.IndexDataCount; } }
		public Guid GetIndexDataId(int position) { return m_Document.GetIndexDataId(position); }
		public string GetIndexDataLabel(int position) { return m_Document.GetIndexDataLabel(position); }
		public string GetIndexDataValue(int position) { return m_Document.GetIndexDataValue(position) ?? String.Empty; }
		public string GetIndexDataValue(string label) { return m_Document.GetIndexDataValue(label) ?? String.Empty; }
		public int PageCount { get { return m_Document.PageCount; } }
		public IPage GetPage(int pageNumber) { return m_Document.GetPage(pageNumber); }
	}
}
