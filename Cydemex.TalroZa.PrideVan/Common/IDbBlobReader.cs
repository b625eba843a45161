/*
 * COM-visible reader for binary data, either whole or in chunks of a given length; GetChunk2
 * returns object instead of byte[].
 */
using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Common
{
	/// <summary>
	/// Summary description for IDbBlobReader.
	/// </summary>
	[Guid("672CD49F-6B19-412C-A1ED-981DA5FC290A")]
	[ComVisible(true)]

	public interface IDbBlobReader
	{
		byte[] GetAll ();
		byte[] GetChunk (int Len);
		object GetChunk2 (int Len);
	}
}
