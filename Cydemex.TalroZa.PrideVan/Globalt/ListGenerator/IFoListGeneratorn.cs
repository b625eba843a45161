/*
 * COM-visible; four read-only flags for read and write access, two for settings and two for
 * selections.
 */
using System;
using System.Runtime.InteropServices;


namespace Cydemex.TalroZa.PrideVan.Globalt.ListGenerator {
	[Guid("FAE83C87-FF6F-4edc-856F-9D8B96E47339"), ComVisible(true)]
	public interface IFoListGeneratorn
	{
		bool HarInstallningsLasBehorighet { get; }

		bool HarInstallningsSkrivBehorighet { get; }

		bool HarUrvalLasBehorighet { get; }

		bool HarUrvalSkrivBehorighet { get; }

    }
}
