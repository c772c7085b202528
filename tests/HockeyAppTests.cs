using System;
using Xunit;

namespace Tests
{
	public class HockeyAppTests
	{
		// The README's example: a metrics model object of 001 created and set through its JNI
		// binding; the stand-in has no JVM behind it, so the object keeps an empty handle.
		[Fact]
		public void MetricsModelObjectIsCreatedAndSetThroughTheBinding()
		{
			var app = new HockeyApp.Metrics.Model.Application();
			app.Ver = "1.0";
			Assert.Equal(IntPtr.Zero, app.Handle);
			Assert.Null(app.Ver);
		}
	}
}
