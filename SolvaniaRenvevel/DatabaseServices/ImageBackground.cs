/*
 * Managed wrapper for a native image background, built from a raw pointer, an existing native
 * object or a new adapter-made instance; GetImpObj returns the image-background type, or null
 * otherwise.
 */
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbImageBackground")]
	public class ImageBackground : Background
	{
		internal new GcDbImageBackground GetImpObj()
		{
			return m_imp as GcDbImageBackground;
		}

		internal ImageBackground(IntPtr unmanagedPointer, bool autoDelete)
		: this(new GcDbImageBackground(unmanagedPointer, autoDelete), autoDelete)
		{
		}

		internal ImageBackground(GcDbImageBackground background, bool autoDelete)
		   : base(background, autoDelete)
		{
		}

		public ImageBackground()
		   : this(GcCxxAdapter.GcDbImageBackground_new(), false)
		{
		}
	}
}
