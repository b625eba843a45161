using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Common
{
	/// <summary>
	/// Summary description for IDbBlobWriter.
	/// </summary>
	[Guid("034E0F5A-6263-40AE-9E2A-5193B7CEE2C5")]
	[ComVisible(true)]

	public interface IDbBlobWriter
	{
		/// <summary>
		/// COM-visible with a fixed GUID, so keep the GUID and the member order stable.
		/// </summary>
		void AppendChunk(byte[] Data);
		void Save();
	}
}
